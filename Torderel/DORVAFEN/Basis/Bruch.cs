/*
 * Represents an exact fraction of two ints. After every constructor and setter that takes a
 * denominator, numerator and denominator are both divided by their Euclidean gcd. The arithmetic
 * methods combine the operands, reduce the result and return a new Bruch, leaving both operands as
 * they were. The static operators and the Subtract, Multiply and Divide helpers wrap those methods
 * and copy the result once more. Comparisons use cross products or decimal quotients. ToString
 * prints "n / d", which the string constructor parses back. An optional name ties the value to a
 * field and plays no part in equality.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace Torderel.DORVAFEN.Basis
{
	#region Bruch

	/// <summary>
	/// Klasse für die Verarbeitung von Brüchen.
	/// Einzelne Werte (Zähler und Nenner) werden im vereinfachtem Zustand gespeichert.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1046:DoNotOverloadOperatorEqualsOnReferenceTypes")]
	[Serializable]
	public class Bruch
	{
		#region private fields

		/// <summary>
		/// der Zähler des Bruchs
		/// </summary>
		private int derZaehler;
		
		/// <summary>
		/// der Nenner des Bruchs
		/// </summary>
		private int derNenner;

		/// <summary>
		/// optional: der Name des Wertes eines Formats im FMT (Bruch)
		/// </summary>
		private string nameDesBruchs;

		#endregion
		#region constructors

		/// <summary>
		/// Konstruktor für Vermögen
		/// </summary>
		public Bruch()
		{
			// The default value is the whole number 1, not 0, with an empty name.
			derZaehler = 1;
			derNenner = 1;
			nameDesBruchs = string.Empty;
		}

		/// <summary>
		/// Konstruktor für Vermögen
		/// </summary>
		/// <param name="zaehler">Zähler des Bruchs</param>
		/// <param name="nenner">Nenner des Bruchs</param>
		public Bruch(int zaehler, int nenner)
		{
			// A zero denominator is rejected before anything is stored. Any other pair is reduced,
			// so 6 and 4 become 3/2.
			if (nenner==0)
			{
				throw new DivideByZeroException();
			}
			derZaehler = zaehler;
			derNenner = nenner;
			nameDesBruchs = string.Empty;
			Vereinfache();
		}

		/// <summary>
		/// Konstruktor für Vermögen
		/// </summary>
		/// <param name="zaehler">Zähler des Bruchs</param>
		/// <param name="nenner">Nenner des Bruchs</param>
		public Bruch(int? zaehler, int? nenner)
		{
			// A null numerator counts as 0 and a null denominator as 1, so (null, null) gives 0/1.
			// Only an explicit 0 denominator throws.
			derZaehler = zaehler == null ? 0 : zaehler.Value;
			derNenner = nenner == null ? 1 : nenner.Value;	// Standardnenner 1 verwenden
			if (derNenner==0)
			{
				throw new DivideByZeroException();
			}
			nameDesBruchs = string.Empty;
			Vereinfache();
		}

		/// <summary>
		/// Konstruktor für Vermögen
		/// </summary>
		/// <param name="zaehler">Zähler des Bruchs</param>
		/// <param name="nenner">Nenner des Bruchs</param>
		/// <param name="varName">Name des Feldes im Vermögen</param>
		public Bruch(int zaehler, int nenner, string varName) : this(zaehler, nenner)
		{
			// The name is set after the chained constructor has checked and reduced the value.
			nameDesBruchs = varName;
		}

		/// <summary>
		/// Konstruktor für Vermögen
		/// </summary>
		/// <param name="zaehler">Zähler des Bruchs</param>
		/// <param name="nenner">Nenner des Bruchs</param>
		public Bruch(string zaehler, string nenner)
		{
			nameDesBruchs = string.Empty;
			// A null or empty numerator text gives 0/1 without reading the denominator text.
			// Otherwise both texts are parsed with the invariant culture, and int.Parse throws on
			// text that is not a number.
			if (string.IsNullOrEmpty(zaehler))
			{
				derZaehler=0;
				derNenner=1;
			}
			else
			{
				derZaehler = int.Parse(zaehler, CultureInfo.InvariantCulture);
				derNenner = int.Parse(nenner, CultureInfo.InvariantCulture);
				if (derNenner==0)
				{
					throw new DivideByZeroException();
				}
			}
			Vereinfache();
		}

		/// <summary>
		/// Konstruktor für Vermögen
		/// </summary>
		/// <param name="zaehler">Zähler des Bruchs</param>
		/// <param name="nenner">Nenner des Bruchs</param>
		/// <param name="varName">Name des Feldes im Vermögen</param>
		public Bruch(string zaehler, string nenner, string varName)
			: this(zaehler, nenner)
		{
			nameDesBruchs=varName;
		}

		/// <summary>
		/// Konstruktor für Vermögen
		/// </summary>
		/// <param name="bruch">Bruchdefinition für den neuen Bruch</param>
		internal Bruch(string bruch)
		{
			// Parses the "n/d" text form: "3/4" gives 3/4, "6/8" gives 3/4 after reduction, "5"
			// gives 5/1, and null, empty or nothing before the slash gives 0/1. int.Parse accepts
			// surrounding spaces, so ToString output such as "-1 / 2" parses back. Parts after a
			// second slash are ignored.
			nameDesBruchs = string.Empty;
			if (string.IsNullOrEmpty(bruch))
			{
				derZaehler=0;
				derNenner=1;
			}
			else
			{
				string[] temp = bruch.Split('/');
				if(string.IsNullOrEmpty(temp[0]))
				{
					derZaehler=0;
					derNenner=1;
				}
				else
				{
					if(temp.GetLength(0)>1)
					{
						derZaehler = int.Parse(temp[0], CultureInfo.InvariantCulture);
						derNenner = int.Parse(temp[1], CultureInfo.InvariantCulture);
						if (derNenner==0)
						{
							throw new DivideByZeroException();
						}
					}
					else
					{
						derZaehler = int.Parse(temp[0], CultureInfo.InvariantCulture);
						derNenner=1;
					}
				}
			}
			Vereinfache();
		}

		/// <summary>
		/// Konstruktor für Vermögen
		/// </summary>
		/// <param name="ganzZahl">Ganzzahlige Definition des Bruchs: Zähler=Wert, Nenner=1</param>
		public Bruch(int ganzZahl)
		{
			// No reduction is needed because a denominator of 1 keeps the gcd at 1. The name stays
			// null here, while the other constructors set it to empty.
			derZaehler = ganzZahl;
			derNenner=1;
		}

		/// <summary>
		/// Konstruktor für Vermögen
		/// </summary>
		/// <param name="ganzZahl">Ganzzahlige Definition des Bruchs: Zähler=Wert, Nenner=1</param>
		/// <param name="varName">Name des Feldes im Vermögen</param>
		public Bruch(int ganzZahl, string varName)
			: this(ganzZahl)
		{
			nameDesBruchs = varName;
		}

		/// <summary>
		/// Konstruktor für Vermögen
		/// </summary>
		/// <param name="bruch">Bruchdefinition												</param>>
		public Bruch(Bruch bruch)
		{
			// Copies the raw fields including the name. The source is already reduced, so nothing
			// is reduced again.
			if((object)bruch != null)
			{
				nameDesBruchs = bruch.VarName;
				derZaehler = bruch.derZaehler;
				derNenner = bruch.derNenner;
			}
		}

		/// <summary>
		/// Konstruktor für Vermögen
		/// </summary>
		/// <param name="bruch">Bruchdefinition							</param>
		/// <param name="varName">Name des Feldes im Vermögen</param>>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "varName")]
		public Bruch(Bruch bruch, string varName)
			: this(bruch)
		{
			// The new name is applied only when a source exists and its name is not null.
			// Otherwise the copied name, or null for a null source, is kept.
			if((object)bruch != null && bruch.VarName != null)
			{
				nameDesBruchs=varName;
			}
		}		

		#endregion
        #region properties

		/// <summary>
		/// Property-Zugriff auf den Zähler des Bruchs
		/// </summary>
		public int Zaehler
		{
			get 
			{ 
				return derZaehler; 
			}
			set 
			{ 
				// Every assignment reduces the pair again. Setting Zaehler to 4 on 1/6 gives 4/6
				// and then 2/3, so the value read back can differ from the value written.
				derZaehler = value;
				Vereinfache();
			}
		}
		/// <summary>
		/// Property-Zugriff auf den Nenner des Bruchs
		/// </summary>
		public int Nenner
		{
			get 
			{ 
				return derNenner; 
			}
			set 
			{ 
				// Works like Zaehler: setting Nenner to 9 on a fraction with numerator 3 stores
				// 1/3.
				derNenner = value;
				Vereinfache();
			}
		}

		/// <summary>
		/// Name des Feldes im Vermögen
		/// </summary>
		public string VarName
		{
			get { return nameDesBruchs; }
			set 
			{ 
				// Trace.Assert only reports when the current name is empty. The assignment below
				// runs either way.
				Trace.Assert(!string.IsNullOrEmpty(nameDesBruchs)); //nicht zulässig den FMT-Namen neu zu setzen, falscher ConstructorA
				nameDesBruchs = value;
			}
		}

		#endregion
		#region private methods

		/// <summary>
		/// Kürzen des Zählers und Nenners über dem Ggt
		/// </summary>
		private void Vereinfache()
		{
			// Reduces the instance fields in place through the ref overload.
			Vereinfache(ref derZaehler, ref derNenner);
		}

		/// <summary>
		/// Kürzen des Zählers und Nenners über dem Ggt
		/// </summary>
		/// <param name="zaehler">übergebener Zähler des Bruchs</param>
		/// <param name="nenner">übergebener Nenner des Bruchs</param>
		/// <returns>Vereinfachter Bruch/Teilbruch.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1#")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "0#")]
		public void Vereinfache(ref int zaehler, ref int nenner)
		{
			// Divides both values by the gcd, and a gcd of 1 means nothing changes. Since % keeps
			// the sign of its left operand, the gcd can come out negative and move the sign: -2/4
			// has gcd -2 and becomes 1/-2. A zero numerator over d has gcd d and becomes 0/1.
			int ggt = Ggt(ref zaehler, ref nenner);		// größter gemeinafür den Bruch (Zähler/Nenner)
			if (ggt != 1)
			{
				zaehler = zaehler / ggt;
				nenner = nenner / ggt;
			}
		}

		/// <summary>
		/// Ermittle den Ggt euklidischem Algorithmus
		/// </summary>
		/// <param name="zaehler">übergebener Zähler des Bruchs</param>
		/// <param name="nenner">übergebener Nenner des Bruchs</param>
		/// <returns>GGT für Zähler/Nenner</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1#")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "0#")]
		public int Ggt(ref int zaehler, ref int nenner)
		{
			// Euclid's algorithm by recursion: Ggt(12, 18) calls Ggt(18, 12), then Ggt(12, 6),
			// then Ggt(6, 0), and returns 6. The parameters are ref, but nothing is assigned to
			// them, so the caller's values stay unchanged.
			if (nenner == 0)
			{
				return zaehler;
			}
			else
			{
				int rest = zaehler % nenner;
				return this.Ggt(ref nenner, ref rest);
			}
		}

		#endregion
		#region public methods

		/// <summary>
		/// Addition eines Bruchs mit einem Int-Wert.
		/// </summary>
		/// <param name="ganzZahl">Wert, der als Bruch(Wert, 1) angesehen wird (Zähler=Wert; Nenner=1)</param>
		/// <returns>neuer Bruch</returns>
		public Bruch Add(int ganzZahl)
		{
			// The int is treated as n/1 and added through the fraction overload.
			Bruch teilbruch = new Bruch(ganzZahl);
			return Add(teilbruch);
		}

		/// <summary>
		/// Addition zweier Brüche
		/// </summary>
		/// <param name="bruch">Der addierte Bruch</param>
		/// <returns>neuer Bruch</returns>
		public Bruch Add(Bruch bruch)
		{
			int zaehler = derZaehler;
			int nenner = derNenner;

			if((object)bruch != null)
			{
				// Brüche mit verschiedenen Nennern
				if (derNenner != bruch.derNenner)
				{
					// The fractions are brought to the product of both denominators: 1/2 + 1/3
					// gives (1*3 + 1*2)/(2*3) = 5/6.
					zaehler = (derZaehler * bruch.derNenner) + (bruch.derZaehler * derNenner);
					nenner = derNenner * bruch.derNenner;
				}
				else	// Brüche mit gleichem Nenner
				{
					// With equal denominators only the numerators are added: 1/4 + 1/4 gives 2/4,
					// reduced to 1/2.
					zaehler = derZaehler + bruch.derZaehler;
					nenner = derNenner;
				}
			}
			Vereinfache(ref zaehler, ref nenner);
			return new Bruch(zaehler, nenner);
		}
		/// <summary>
		/// Subtraktion zweier Brüche
		/// </summary>
		/// <param name="value">Ganzzahliger Wert, der von diesem Bruch abgezogen wird</param>
		/// <returns>neuer Bruch</returns>
		public Bruch Sub(int value)
		{
			Bruch temp = new Bruch(value);
			return Sub(temp);
		}

		/// <summary>
		/// Subtraktion zweier Brüche
		/// </summary>
		/// <param name="bruch">zu subtrahierende Bruch</param>
		/// <returns>neuer Bruch</returns>
		public Bruch Sub(Bruch bruch)
		{
			// Starts from this value, so a null argument returns an unchanged copy of this
			// fraction.
			int zaehler = Zaehler;
			int nenner = Nenner;

			if((object)bruch != null)
			{
				// Brüche mit verschiedenen Nennern
				if (derNenner != bruch.derNenner)
				{
					// For example, 3/4 - 1/6 gives (3*6 - 1*4)/(4*6) = 14/24, reduced to 7/12.
					zaehler = (derZaehler * bruch.derNenner) - (bruch.derZaehler * derNenner); // neuen Zähler für geänderten Nenner holen 
					nenner = derNenner * bruch.derNenner;// Brüche auf nenner bringen indem Brüche erw. werden
				}
				else	// Brüche mit gleichem Nenner
				{
					zaehler = derZaehler - bruch.derZaehler;
					nenner = derNenner;
				}
			
				Vereinfache(ref zaehler, ref nenner);
			}
			return new Bruch(zaehler, nenner);
		}

		/// <summary>
		/// Multiplikation zweier Brüche
		/// </summary>
		/// <param name="value">(Ganzzahlige) Wert zur Multiplikation</param>
		/// <returns>neuer Bruch</returns>
		/// <exception cref="System.OverflowException">Overflow durch zu große Zahlen für Nenner/Zähler</exception>
		public Bruch Mult(int value)
		{
			Bruch temp = new Bruch(value);
			return Mult(temp);
		}

		/// <summary>
		/// Multiplikation zweier Brüche
		/// </summary>
		/// <param name="bruch">Wert zur Multiplikation</param>
		/// <returns>neuer Bruch</returns>
		/// <exception cref="System.OverflowException">Overflow durch zu große Zahlen für Nenner/Zähler</exception>
		/// <exception cref="System.ArgumentNullException">bruch ist null</exception>
		public Bruch Mult(Bruch bruch)
		{
			// A null factor throws here, before any arithmetic.
			if((object)bruch == null)
			{
				throw new System.ArgumentNullException("bruch");
			}
			if (derNenner==0 || bruch.derNenner==0)
			{
				throw new DivideByZeroException("Bruch, Mult");
			}

			// Both products are formed in int and then compared with the same product in decimal,
			// which cannot wrap. Whether the int product wraps or throws, the result is an
			// OverflowException. For example, 50000 * 50000 is 2,500,000,000 in decimal, which is
			// above int.MaxValue.
			int zaehler = derZaehler * bruch.derZaehler;
			//ggf OverflowException
			int nenner = derNenner * bruch.derNenner;
			//ggf OverflowException
			decimal dummy = (decimal)derZaehler * bruch.derZaehler;
			if (dummy != zaehler)
			{
				//Konvertierung in kleinere Einheit nicht möglich
                throw new OverflowException("Bruch, Mult Z " + dummy);
			}
			dummy = (decimal)derNenner * bruch.derNenner;
			if (dummy != nenner)
			{
				throw new OverflowException("Bruch, Mult N " + dummy);
				//Konvertierung in kleinere Einheit nicht möglich
			}

			// For example, 2/3 * 3/4 gives 6/12, reduced to 1/2.
			Vereinfache(ref zaehler, ref nenner);
			return new Bruch(zaehler, nenner);
		}
        
		/// <summary>
		/// Division eines Bruch durch eine ganzeZahl
		/// </summary>
		/// <param name="ganzZahl">Dividend</param>
		/// <returns>neuer Bruch</returns>
		/// <exception cref="System.DivideByZeroException">divisor beträgt 0</exception>
		/// <exception cref="System.OverflowException">Multiplikation von Zähler/Nenner größer 32Bit</exception>
		/// <exception cref="System.ArgumentNullException">bruch bei Division ist null</exception>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Div")]
		public Bruch Div(int ganzZahl)
		{
			// Dividing by the int 0 ends in a DivideByZeroException through the fraction overload.
			Bruch temp = new Bruch(ganzZahl);	//ggf OverflowException
			return Div(temp);
		}

		/// <summary>
		/// Division eines Bruch durch einen anderen
		/// </summary>
		/// <param name="bruch">Divisor</param>
		/// <returns>neuer Bruch</returns>
		/// <exception cref="System.DivideByZeroException">divisor beträgt 0</exception>
		/// <exception cref="System.ArgumentNullException">bruch bei Division ist null</exception>
		/// <exception cref="System.OverflowException">Multiplikation von Zähler/Nenner größer 32Bit</exception>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Div")]
		public Bruch Div(Bruch bruch)
		{
			if((object)bruch == null)
			{
				throw new System.ArgumentNullException("bruch");
			}
			int zaehler = 0;
			int nenner = 1;

			if((object)bruch != null)
			{
				if (derNenner==0 || bruch.derNenner==0)
				{
					throw new DivideByZeroException("Bruch, Div");
				}
				// Multiplies by the reciprocal: 1/2 divided by 3/4 gives (1*4)/(2*3) = 4/6,
				// reduced to 2/3. A zero divisor makes the new denominator 0, and the reduction or
				// the constructor then throws DivideByZeroException.
				zaehler = derZaehler * bruch.derNenner;		//ggf OverflowException
				nenner = derNenner * bruch.derZaehler;		//ggf OverflowException
				// Uses the same decimal cross-check as Mult, turning an int overflow into an
				// OverflowException.
				decimal dummy = (decimal)derZaehler * bruch.derNenner;
				if (dummy != zaehler)
				{
					//Konvertierung in kleinere Einheit nicht möglich
					throw new OverflowException("Bruch, Div Z " + dummy);
				}
				dummy = (decimal)derNenner * bruch.derZaehler;
				if (dummy != nenner)
				{
					//Konvertierung in kleinere Einheit nicht möglich
					throw new OverflowException("Bruch, Div N " + dummy);
				}
			}

			Vereinfache(ref zaehler, ref nenner);
			return new Bruch(zaehler, nenner);
		}

		/// <summary>
		/// Umwandlung des Bruchs in einen Dezimalwert double
		/// </summary>
		public double AsDouble
		{
			get 
			{
				// Double division, so 1/3 comes back as an approximation.
				return ((double)derZaehler / (double)derNenner);
			}
		}

		/// <summary>
		/// Umwandlung des Bruchs in einen Dezimalwert decimal
		/// </summary>
		public decimal AsDecimal
		{
			get
			{
				// Decimal division, rounded at decimal precision. Ge compares these values.
				return ((decimal)derZaehler / (decimal)derNenner);
			}
		}

		/// <summary>
		/// Wert des Zählers und Nenners setzen
		/// </summary>
		/// <param name="zaehler">neuer Zählerwert</param>
		/// <param name="nenner">neuer Nennerwert</param>
		/// <exception cref="System.DivideByZeroException">nenner beträgt 0</exception>
		public void Set(int zaehler, int nenner)
		{
			// Both values are stored before a single reduction, so Set(4, 6) stores 2/3. The zero
			// check comes first, so a failed call leaves the old value in place.
			if (nenner==0)
			{
				throw new DivideByZeroException("Bruch, Set");
			}
			else
			{
				derZaehler = zaehler;
				derNenner = nenner;
			}
			Vereinfache();
		}

		/// <summary>
		/// Überprüfung auf Gleichheit eines Bruchs zu einem Ganzzahl-Wert oder einem non-Ganzzahl-Wert
		/// </summary>
		/// <param name="obj">Bruch oder Ganzzahl; Ganzzahl wird in Bruch(ganzzahlWert, 1) umgewandelt wird.</param>
		/// <returns>True, wenn Brüche bis auf deren Eigennamen identisch sind</returns>
		// MERKEN: immer GetHashCode() mit überschreiben!
		public override bool Equals(object obj)
		{
			// The as-cast gives null for a boxed int or any other type, so Equals(object) is then
			// false. A whole-number argument typed as int binds to Equals(int) instead.
			Bruch bruch = obj as Bruch;
            bool returnValue = false;

			if((object)bruch != null)
			{
                // vor dem Test auf Gleichheit immer erweitern/vereinfachen, um gleiche Vergleichsbasen zu haben
                bruch.Vereinfache();
                // Reduces the argument in place, then compares the stored numerator and
                // denominator. Names are not compared, so two 1/2 values with different names are
                // equal.
                returnValue = (bruch.Zaehler == this.Zaehler && bruch.Nenner == this.Nenner);

			}
            return returnValue;
 		}

		/// <summary>
		/// Hashwert des vereinfachten Bruchs
		/// </summary>
		/// <returns>Hashwert aus Zähler und Nenner</returns>
		public override int GetHashCode()
		{
			// Reduces this instance first and hashes only numerator and denominator. Values that
			// Equals treats as equal therefore get the same hash, whatever their names.
			Vereinfache();
			return Zaehler * 100000 / Nenner * 100000 * 100000000;
		}

		/// <summary>
		/// Hilfsmethode für <see cref="Torderel.DORVAFEN.Basis.Bruch.Equals">Equals()</see> 
		/// Überprüfung auf Gleichheit eine Bruchs zu einem Ganzzahlwert (forciert Typencast für Nenner)
		/// </summary>
		/// <param name="ganzZahl">Ganzzahl</param>
		/// <returns>True, wenn Brüche bis auf deren Eigennamen identisch sind</returns>
		/// <see cref="Torderel.DORVAFEN.Basis.Bruch.Equals">Equals()</see>
		public bool Equals(int ganzZahl)
		{
			// The int becomes n/1, so 10/2, stored as 5/1, equals 5.
			Bruch bruch = new Bruch(ganzZahl);
			return (bruch.Zaehler == this.Zaehler && bruch.Nenner == this.Nenner);
		}

		/// <summary>
		/// Überprüfung, ob ein Bruch größer einem Ganzzahl-Wert ist
		/// </summary>
		/// <param name="ganzZahl">Ganzzahliger Wert</param>
		/// <returns>True, wenn dieser Bruch größer dem Ganzzahl-Wert ist</returns>
		/// <exception cref="System.ArgumentNullException">null-Referenz bzgl. bruch</exception>
		public bool Greater(int ganzZahl)
		{
			Bruch bruch = new Bruch(ganzZahl);
			return this.Greater(bruch);
		}

		/// <summary>
		/// Überprüfung, ob ein Bruch größer eines anderen Bruchs ist
		/// </summary>
		/// <param name="bruch">Bruch zum Vergleich</param>
		/// <returns>True, wenn dieser Bruch größer dem übergebenen Bruch ist</returns>
		/// <exception cref="System.ArgumentNullException">null-Referenz bzgl. bruch</exception>
		public bool Greater(Bruch bruch)
		{
			if((object)bruch != null)
			{
				// Cross-multiplies instead of dividing: 2/3 > 3/5 because 2*5 = 10 and 3*3 = 9.
				long dummy = (long)bruch.Zaehler * derNenner * Math.Sign(derNenner) * Math.Sign(bruch.Nenner);
				return (long)this.derZaehler * bruch.Nenner * Math.Sign(derNenner) * Math.Sign(bruch.Nenner) > dummy;
			}
			else
			{
				throw new ArgumentNullException("bruch");
			}
		}

		/// <summary>
		/// Überprüfung, ob ein Bruch größer oder gleich einem Ganzzahl-Wert ist
		/// </summary>
		/// <param name="ganzZahl">Ganzzahliger Wert</param>
		/// <returns>True, wenn dieser Bruch größer oder gleich dem Ganzzahl-Wert ist</returns>
		/// <exception cref="System.ArgumentNullException">null-Referenz bzgl. bruch</exception>
		public bool Ge(int ganzZahl)
		{
			Bruch bruch = new Bruch(ganzZahl);
			return this.Ge(bruch);
		}

		/// <summary>
		/// Überprüfung, ob ein Bruch größer oder gleich eines anderen Bruchs ist
		/// </summary>
		/// <param name="bruch">Bruch zum Vergleich</param>
		/// <returns>True, wenn dieser Bruch größer oder gleich dem übergebenen Bruch ist</returns>
		/// <exception cref="System.ArgumentNullException">null-Referenz bzgl. bruch</exception>
		public bool Ge(Bruch bruch)
		{
			if((object)bruch != null)
			{
				// Compares decimal quotients instead of cross products, so it follows AsDecimal
				// rounding. 1/3 >= 1/3 holds because both sides give the same decimal.
				return (this.AsDecimal >= bruch.AsDecimal);
			}
			else
			{
				throw new ArgumentNullException("bruch");
			}
		}

		/// <summary>
		/// Überprüfung, ob ein Bruch kleiner einem Ganzzahl-Wert ist
		/// </summary>
		/// <param name="value">Ganzzahliger Wert</param>
		/// <returns>True, wenn dieser Bruch kleiner dem Ganzzahl-Wert ist</returns>
		/// <exception cref="System.ArgumentNullException">null-Referenz bzgl. bruch</exception>
		public bool Lt(int value)
		{
			Bruch bruch = new Bruch(value);
			return this.Lt(bruch);
		}


		/// <summary>
		/// Überprüfung, ob ein Bruch kleiner eines anderen Bruchs ist
		/// </summary>
		/// <param name="bruch">Bruch zum Vergleich</param>
		/// <returns>True, wenn dieser Bruch kleiner dem übergebenen Bruch ist</returns>
		/// <exception cref="System.ArgumentNullException">null-Referenz bzgl. bruch</exception>
		public bool Lt(Bruch bruch)
		{
			if((object)bruch != null)
			{
				// Cross-multiplies like Greater: 1/4 < 1/3 because 1*3 = 3 is less than 1*4 = 4.
				long dummy = (long)bruch.Zaehler * derNenner * Math.Sign(derNenner) * Math.Sign(bruch.Nenner);
				return (long)this.derZaehler * bruch.Nenner * Math.Sign(derNenner) * Math.Sign(bruch.Nenner) < dummy;
			}
			else
			{
				throw new ArgumentNullException("bruch");
			}
		}
		
		/// <summary>
		/// Überprüfung, ob ein Bruch kleiner oder gleich einem Ganzzahl-Wert ist
		/// </summary>
		/// <param name="ganzZahl">Ganzzahliger Wert</param>
		/// <returns>True, wenn dieser Bruch kleiner oder gleich dem Ganzzahl-Wert ist</returns>
		/// <exception cref="System.ArgumentNullException">null-Referenz bzgl. bruch</exception>
		public bool Le(int ganzZahl)
		{
			Bruch bruch = new Bruch(ganzZahl);
			return this.Le(bruch);
		}


		/// <summary>
		/// Überprüfung, ob ein Bruch kleiner oder gleich eines anderen Bruchs ist
		/// </summary>
		/// <param name="bruch">Bruch zum Vergleich</param>
		/// <returns>True, wenn dieser Bruch kleiner oder gleich dem übergebenen Bruch ist</returns>
		/// <exception cref="System.ArgumentNullException">null-Referenz bzgl. bruch</exception>
		public bool Le(Bruch bruch)
		{
			if((object)bruch != null)
			{
				// Uses the same cross product as Lt but with <=, so equal values pass: 1/2 against
				// 1/2 gives 2 <= 2.
				long dummy = (long)bruch.Zaehler * derNenner * Math.Sign(derNenner) * Math.Sign(bruch.Nenner);
				return (long)this.derZaehler * bruch.Nenner * Math.Sign(derNenner) * Math.Sign(bruch.Nenner) <= dummy;
			}
			else
			{
				throw new ArgumentNullException("bruch");
			}
		}

		/// <summary>
		/// Zähler des Bruchs setzen, der Nenner wird auf 1 gesetzt.
		/// </summary>
		/// <param name="zaehler">neuer Zählerwert</param>
		public void Set(int zaehler)
		{
			// A denominator of 1 needs no reduction, and the name is kept.
			derZaehler=zaehler;
			derNenner = 1;
		}

		/// <summary>
		/// zeigt den String-Wert eines Bruchs, mit Gleitkommawert
		/// </summary>
		/// <returns>String-Wert eines Bruchs, z.B. "-1 / 2" oder "0" oder ""</returns>
		public override string ToString()
		{
			// A negative sign stored in the denominator is moved to the front, so 1/-2 prints "-1
			// / 2", the same as -1/2. Zero prints "0" with no denominator, while whole numbers
			// still print as "n / 1".
			if (derZaehler >= 0 && derNenner<0)
			{
				return "-" + derZaehler + " / " + derNenner*-1;
			}
			else if (derZaehler!=0)
			{
				return derZaehler + " / " + derNenner;
			}
			else
			{
				return "0";
			}
		}

		/// <summary>
		/// ggf. bei Zähler == 0 den übergebenen String defaultString ausgeben
		/// </summary>
		/// <param name="defaultString">Rückgabestring, wenn Zähler 0 ist</param>
		/// <returns></returns>
		public string ToString(string defaultString)
		{
			// Lets a zero value show a text chosen by the caller, such as an empty cell, instead
			// of "0".
			if (derZaehler==0)
			{
				return defaultString;
			}
			else
			{
				return ToString();
			}
		}

		#endregion
		#region public static methodsen

		/// <summary>
		/// Umwandlung eines Bruch-Objekt. Bei einem Nullwert wird eine Default-Zeichenkette für den Bruch zurückgegeben.
		/// </summary>
		/// <param name="bruch">das Bruch-Objekt</param>
		/// <returns>der String-Wert des Bruch-Objektes</returns>
		public static string As0IfNull(Bruch bruch)
		{
			// A null argument prints as "0". Otherwise the value is copied and printed with its
			// own ToString.
			return (bruch == null ? new Bruch(0) : new Bruch(bruch)).ToString();
		}

		/// <summary>
		/// Addition zweier Brüche
		/// </summary>
		/// <param name="bruch1">addierter Bruch 1</param>
		/// <param name="bruch2">addierter Bruch 2 an Stelle 1</param>
		/// <returns>gekürzter Bruch</returns>
		/// <exception cref="System.ArgumentNullException">bruch1 ist null</exception>
		public static Bruch operator + (Bruch bruch1, Bruch bruch2)
		{
			// Only the left operand is checked here. The result of Add is copied into a new Bruch,
			// and the copy carries the empty name of that result.
			if((object)bruch1 == null)
				throw new ArgumentNullException("bruch1");

			return new Bruch(bruch1.Add(bruch2));
		}

		/// <summary>
		/// Subtraktion zweier Brüche
		/// </summary>
		/// <param name="bruch1">addierter Bruch 1</param>
		/// <param name="bruch2">addierter Bruch 2 an Stelle 1</param>
		/// <returns>gekürzter Bruch</returns>
		/// <exception cref="System.ArgumentNullException">bruch1 ist null</exception>
		public static Bruch operator - (Bruch bruch1, Bruch bruch2)
		{
			if((object)bruch1 == null)
				throw new ArgumentNullException("bruch1");

			return new Bruch(bruch1.Sub(bruch2));
		}

		/// <summary>
		/// Subtraktion zweier Brüche
		/// </summary>
		/// <param name="bruch1">addierter Bruch 1</param>
		/// <param name="bruch2">addierter Bruch 2 an Stelle 1</param>
		/// <returns>gekürzter Bruch</returns>
		/// <exception cref="System.ArgumentNullException">bruch1 ist null</exception>
		public static Bruch Subtract (Bruch bruch1, Bruch bruch2)
		{
			if((object)bruch1 == null)
				throw new ArgumentNullException("bruch1");

			return new Bruch(bruch1.Sub(bruch2));
		}

		/// <summary>
		/// Multiplikation zweier Brüche
		/// </summary>
		/// <param name="bruch1">multiplizierter Bruch 1</param>
		/// <param name="bruch2">multiplizierter Bruch 2</param>
		/// <returns>gekürzter Bruch</returns>
		public static Bruch operator * (Bruch bruch1, Bruch bruch2)
		{
			if((object)bruch1 == null)
				throw new ArgumentNullException("bruch1");

			return new Bruch(bruch1.Mult(bruch2));
		}

		/// <summary>
		/// Operator300 Multiplikation decimalWert unter Umwandlung in einem Bruch
		/// </summary>
		/// <param name="value">decimal-Wert</param>
		/// <param name="bruch">der decimal-Wert unter Umwandlung "value" wird in einem Bruch überführt</param>
		/// <returns>decimal-Wert</returns>
		public static decimal operator * (decimal value, Bruch bruch)
		{
			if ((object)bruch == null)
				throw new ArgumentNullException("bruch");

			// Divides value by the denominator before multiplying by the numerator: 100 * 3/4
			// gives 25 * 3 = 75. The result is a decimal, not a Bruch.
			return (value / bruch.Nenner) * bruch.Zaehler;
		}

		/// <summary>
		/// Multiplikation zweier Brüche
		/// </summary>
		/// <param name="bruch1">multiplizierter Bruch 1</param>
		/// <param name="bruch2">multiplizierter Bruch 2</param>
		/// <returns>gekürzter Bruch</returns>
		public static Bruch Multiply(Bruch bruch1, Bruch bruch2)
		{
			if((object)bruch1 == null)
				throw new ArgumentNullException("bruch1");

			return new Bruch(bruch1.Mult(bruch2));
		}

		/// <summary>
		/// Division zweier Brüche
		/// </summary>
		/// <param name="bruch1">dividierter Bruch 1</param>
		/// <param name="bruch2">dividierter Bruch 2</param>
		/// <returns>gekürzter Bruch</returns>
		public static Bruch operator / (Bruch bruch1, Bruch bruch2)
		{
			if((object)bruch1 == null)
				throw new ArgumentNullException("bruch1");

			return new Bruch(bruch1.Div(bruch2));
		}

		/// <summary>
		/// Division zweier Brüche
		/// </summary>
		/// <param name="bruch1">dividierter Bruch 1</param>
		/// <param name="bruch2">dividierter Bruch 2</param>
		/// <returns>gekürzter Bruch</returns>
		public static Bruch Divide(Bruch bruch1, Bruch bruch2)
		{
			if((object)bruch1 == null)
				throw new ArgumentNullException("bruch1");

			return new Bruch(bruch1.Div(bruch2));
		}

		/// <summary>
		/// Vergleicht zwei Brüche miteinander.
		/// </summary>
		/// <param name="bruch1">Bruch 1 für den Vergleich</param>
		/// <param name="bruch2">Bruch 2 für den Vergleich</param>
		/// <returns>
		/// 0 bei Gleicheheit der Brüche
		/// 1 wenn Bruch1 größer als Bruch2 ist
		/// -1 wenn Bruch2 größer als Bruch1 ist
		/// </returns>
		public static int Compare(Bruch bruch1, Bruch bruch2)
		{
			// A null on either side is reported as 0, the same as equal values. Otherwise the <
			// and > operators decide.
			if ((object)bruch1 == null)
			{
				return 0;
			}
			if ((object)bruch2 == null)
			{
				return 0;
			}

			if (bruch1 < bruch2)
			{
				return -1;
			}
			else if (bruch1 > bruch2)
			{
				return 1;
			}
			else // Gleichheit
			{
				return 0;
			}
		}

		/// <summary>
		/// Überprüfung, ob ein Bruch kleiner einem anderen Bruch ist
		/// </summary>
		/// <param name="bruch1">Bruch 1 für Vergleich kleiner bruch2</param>
		/// <param name="bruch2">vergleichender Bruch 2</param>
		/// <returns>True, wenn bruch1 kleiner bruch2 ist</returns>
		/// <exception cref="System.ArgumentNullException">bruch1 ist null</exception>
		public static bool operator < (Bruch bruch1, Bruch bruch2)
		{
			if((object)bruch1 ==null)
				throw new ArgumentNullException("bruch1");
			// Delegates to Lt, which throws ArgumentNullException for a null right operand.
			return bruch1.Lt(bruch2);
		}

		/// <summary>
		/// Überprüfung, ob ein Bruch größer einem anderen Bruch ist
		/// </summary>
		/// <param name="bruch1">Bruch 1 für Vergleich größer bruch2</param>
		/// <param name="bruch2">vergleichender Bruch 2</param>
		/// <returns>True, wenn bruch1 größer bruch2 ist</returns>
		/// <exception cref="System.ArgumentNullException">bruch1 ist null</exception>
		public static bool operator > (Bruch bruch1, Bruch bruch2)
		{
			if((object)bruch1 == null)
				throw new ArgumentNullException("bruch1");

			return bruch1.Greater(bruch2);
		}

		/// <summary>
		/// Überprüfung, ob ein Bruch kleiner oder gleich einem anderen Bruch ist
		/// </summary>
		/// <param name="bruch1">Bruch 1 für Vergleich kleiner oder gleich bruch2</param>
		/// <param name="bruch2">vergleichender Bruch 2</param>
		/// <returns>True, wenn bruch1 kleiner oder gleich bruch2 ist</returns>
		/// <exception cref="System.ArgumentNullException">bruch1 ist null</exception>
		public static bool operator <= (Bruch bruch1, Bruch bruch2)
		{
			if((object)bruch1==null)
				throw new ArgumentNullException("bruch1");

			return bruch1.Le(bruch2);
		}

		/// <summary>
		/// Überprüfung, ob ein Bruch größer oder gleich einem anderen Bruch ist
		/// </summary>
		/// <param name="bruch1">Bruch 1 für Vergleich größer oder gleich bruch2</param>
		/// <param name="bruch2">vergleichender Bruch 2</param>
		/// <returns>True, wenn dieser Bruch größer oder gleich bruch2 ist</returns>
		/// <exception cref="System.ArgumentNullException">bruch1 ist null</exception>
		public static bool operator >= (Bruch bruch1, Bruch bruch2)
		{
			if((object)bruch1==null)
				throw new ArgumentNullException("bruch1");

			return bruch1.Ge(bruch2);
		}

		/// <summary>
		/// Überprüfung auf Gleichheit zweier Brüche
		/// </summary>
		/// <param name="bruch1">Bruch 1 für Gleichheit bruch2</param>
		/// <param name="bruch2">vergleichender Bruch 2</param>
		/// <returns>True, wenn Brüche bis auf deren Eigennamen identisch sind</returns>
		public static bool operator == (Bruch bruch1, Bruch bruch2)
		{
			//cast definitly to object, otherwise recursion 
			if ((object)bruch1==null || (object)bruch2==null) return (object)bruch1==(object)bruch2;

			// Two nulls are equal, and exactly one null side gives false. Otherwise the result
			// follows Equals, which ignores names.
			return bruch1.Equals(bruch2);
		}

		/// <summary>
		/// Überprüfung auf Ungleichheit zweier Brüche
		/// </summary>
		/// <param name="bruch1">Bruch 1 für Ungleicheit bruch2</param>
		/// <param name="bruch2">vergleichender Bruch 2</param>
		/// <returns>True, wenn Brüche bis auf deren Eigennamen nicht identisch sind</returns>
		public static bool operator != (Bruch bruch1, Bruch bruch2)
		{
			//cast definitly to object, otherwise recursion 
			return ((object)bruch1==null || (object)bruch2==null) ? (object)bruch1!=(object)bruch2 : !bruch1.Equals(bruch2);
		}

		#endregion
	} 

	#endregion
}
