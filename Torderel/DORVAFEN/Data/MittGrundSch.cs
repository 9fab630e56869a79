using Torderel.Framework.Data.DataObjects;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Die Tabelle stellt zusätzliche Informationen zum Grundstückswert / Schenkung bereit.
    /// </summary>
    [DbInfo(TableName = "MittGrundSch", Alias = "MittGrundSch")]
    [IDataObjectImplementation(typeof(IMittGrundSch))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public partial class MittGrundSch : DataObject, IMittGrundSch
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MittGrundSch" /> class.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="context">The context.</param>
        public MittGrundSch(DataRow row, IDataObjectsContext context) : base(row, "MittGrundSch", context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MittGrundSch" /> class.
        /// </summary>
        public MittGrundSch()
        { }

        private MittGrundSch(DataRow row, string typeName, IDataObjectsContext context) : base(row, typeName, context)
        { }

        /// <summary>
        /// Creates an instance of a IMittGrundSch object based on the specified data container.
        /// </summary>
        /// <param name="dataContainer">A System.Data.DataRow holding the data that represents a IMittGrundSch object.</param>
        /// <param name="typeName">The typeName of the object. For abstract classes it is possible to pass
        /// a valid database typename.
        /// Passing String.Empty or null results in the object being resolved from the
        /// specified dataContainer data.</param>
        /// <param name="context">The data context the new object will belong to.</param>
        /// <returns>A IMittGrundSch object holding the data provided in the dataContainer.</returns>
        [DataObjectCreator]
        public new static IMittGrundSch Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new MittGrundSch(dataContainer, typeName, context);
        }

        /// <summary>
        /// Registers the type for DataObject creation.
        /// </summary>
        public static new void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IMittGrundSch>(new SingleCreator<IDataObject>(Create));
            DataObjectFactory.RegisterCreator<MittGrundSch>(new SingleCreator<IDataObject>(Create));
        }

        #region private methods

        private static T? NullableGetter<T>(object o) where T : struct
        {
            if (o == null || o == DBNull.Value)
            {
                return null;
            }
            return (T)o;
        }
        private static T RefGetter<T>(object o)
        {
            if (o != null && o != DBNull.Value)
            {
                return (T)o;
            }
            return default(T);
        }
        private static T Getter<T>(object o)
        {
            if (o == null || o == DBNull.Value)
            {
                throw new System.ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
            }
            return (T)o;
        }

        #endregion
		
        #region Properties

        /// <summary>
        /// Gets or sets the id rec set.
        /// </summary>
        /// <value>
        /// The id rec set.
        /// </value>
        [CreateDataTableColumn(true)]
        public int IdRecSet
        {
            get { return Getter<int>(base[0]); }
            set
            {
                base[0] = value;
            }
        }

        /// <summary>
        /// Gets or sets the id mandant.
        /// </summary>
        /// <value>
        /// The id mandant.
        /// </value>
        [CreateDataTableColumn(true)]
        public int IdMandant
        {
            get { return Getter<int>(base[1]); }
            set
            {
                base[1] = value;
            }
        }

        /// <summary>
        /// Gets or sets the id vermoegen.
        /// </summary>
        /// <value>
        /// The id vermoegen.
        /// </value>
        [CreateDataTableColumn(true)]
        public int IdVermoegen
        {
            get { return Getter<int>(base[2]); }
            set
            {
                base[2] = value;
            }
        }

        /// <summary>
        /// Gets or sets the is pauschalwert.
        /// </summary>
        /// <value>
        /// The is pauschalwert.
        /// </value>
        [CreateDataTableColumn(true)]
        public short IsPauschalwert
        {
            get { return Getter<short>(base[3]); }
            set
            {
                base[3] = value;
            }
        }

        /// <summary>
        /// Gets or sets the id ggst.
        /// </summary>
        /// <value>
        /// The id ggst.
        /// </value>
        [CreateDataTableColumn(true)]
        public int IdGgst
        {
            get { return Getter<int>(base[4]); }
            set
            {
                base[4] = value;
            }
        }

        /// <summary>
        /// Gets or sets the bezeich.
        /// </summary>
        /// <value>
        /// The bezeich.
        /// </value>
        [CreateDataTableColumn(true)]
        public string Bezeich
        {
            get { return RefGetter<string>(base[5]); }
            set
            {
                base[5] = value;
            }
        }

        /// <summary>
        /// Gets or sets the st wert.
        /// </summary>
        /// <value>
        /// The st wert.
        /// </value>
        [CreateDataTableColumn(true)]
        public decimal StWert
        {
            get { return Getter<decimal>(base[6]); }
            set
            {
                base[6] = value;
            }
        }

        /// <summary>
        /// Gets or sets the v k wert.
        /// </summary>
        /// <value>
        /// The v k wert.
        /// </value>
        [CreateDataTableColumn(true)]
        public decimal VKWert
        {
            get { return Getter<decimal>(base[7]); }
            set
            {
                base[7] = value;
            }
        }

        /// <summary>
        /// Gets or sets the waehrung.
        /// </summary>
        /// <value>
        /// The waehrung.
        /// </value>
        [CreateDataTableColumn(true)]
        public short Waehrung
        {
            get { return Getter<short>(base[8]); }
            set
            {
                base[8] = value;
            }
        }

        /// <summary>
        /// Gets or sets the dat aenderung.
        /// </summary>
        /// <value>
        /// The dat aenderung.
        /// </value>
        [CreateDataTableColumn(true)]
        public string DatAenderung
        {
            get { return RefGetter<string>(base[9]); }
            set
            {
                base[9] = value;
            }
        }

        /// <summary>
        /// Gets or sets the art zuwendung.
        /// </summary>
        /// <value>
        /// The art zuwendung.
        /// </value>
        [CreateDataTableColumn(true)]
        public short? ArtZuwendung
        {
            get { return NullableGetter<short>(base[10]); }
            set
            {
                base[10] = value;
            }
        }

        /// <summary>
        /// Gets or sets the grundbesitzwert.
        /// </summary>
        /// <value>
        /// The grundbesitzwert.
        /// </value>
        [CreateDataTableColumn(true)]
        public decimal? Grundbesitzwert
        {
            get { return NullableGetter<decimal>(base[11]); }
            set
            {
                base[11] = value;
            }
        }

        /// <summary>
        /// Gets or sets the gesamtpreis kosten.
        /// </summary>
        /// <value>
        /// The gesamtpreis kosten.
        /// </value>
        [CreateDataTableColumn(true)]
        public decimal? GesamtpreisKosten
        {
            get { return NullableGetter<decimal>(base[12]); }
            set
            {
                base[12] = value;
            }
        }

        /// <summary>
        /// Gets or sets the zuwendung steuerwert.
        /// </summary>
        /// <value>
        /// The zuwendung steuerwert.
        /// </value>
        [CreateDataTableColumn(true)]
        public decimal? ZuwendungSteuerwert
        {
            get { return NullableGetter<decimal>(base[13]); }
            set
            {
                base[13] = value;
            }
        }

        /// <summary>
        /// Gets or sets the zuwendung verkehrswert.
        /// </summary>
        /// <value>
        /// The zuwendung verkehrswert.
        /// </value>
        [CreateDataTableColumn(true)]
        public decimal? ZuwendungVerkehrswert
        {
            get { return NullableGetter<decimal>(base[14]); }
            set
            {
                base[14] = value;
            }
        }

        /// <summary>
        /// Gets or sets the sch umbau.
        /// </summary>
        /// <value>
        /// The sch umbau.
        /// </value>
        [CreateDataTableColumn(true)]
        public decimal? SchUmbau
        {
            get { return NullableGetter<decimal>(base[15]); }
            set
            {
                base[15] = value;
            }
        }

        /// <summary>
        /// Gets or sets the sch herst kosten.
        /// </summary>
        /// <value>
        /// The sch herst kosten.
        /// </value>
        [CreateDataTableColumn(true)]
        public decimal? SchHerstKosten
        {
            get { return NullableGetter<decimal>(base[16]); }
            set
            {
                base[16] = value;
            }
        }

        /// <summary>
        /// Gets or sets the sch kauf preis.
        /// </summary>
        /// <value>
        /// The sch kauf preis.
        /// </value>
        [CreateDataTableColumn(true)]
        public decimal? SchKaufPreis
        {
            get { return NullableGetter<decimal>(base[17]); }
            set
            {
                base[17] = value;
            }
        }

        /// <summary>
        /// Gets or sets the wert vor umbau.
        /// </summary>
        /// <value>
        /// The wert vor umbau.
        /// </value>
        [CreateDataTableColumn(true)]
        public decimal? WertVorUmbau
        {
            get { return NullableGetter<decimal>(base[18]); }
            set
            {
                base[18] = value;
            }
        }

        /// <summary>
        /// Gets or sets the id bewert.
        /// </summary>
        /// <value>
        /// The id bewert.
        /// </value>
        [CreateDataTableColumn(true)]
        public int? IdBewert
        {
            get { return NullableGetter<int>(base[19]); }
            set
            {
                base[19] = value;
            }
        }

        /// <summary>
        /// Gets or sets the id bewert vor umbau.
        /// </summary>
        /// <value>
        /// The id bewert vor umbau.
        /// </value>
        [CreateDataTableColumn(true)]
        public int? IdBewertVorUmbau
        {
            get { return NullableGetter<int>(base[20]); }
            set
            {
                base[20] = value;
            }
        }

        /// <summary>
        /// Gets or sets the strasse.
        /// </summary>
        /// <value>
        /// The strasse.
        /// </value>
        [CreateDataTableColumn(true)]
        public string Strasse
        {
            get { return RefGetter<string>(base[21]); }
            set
            {
                base[21] = value;
            }
        }

        /// <summary>
        /// Gets or sets the plz.
        /// </summary>
        /// <value>
        /// The plz.
        /// </value>
        [CreateDataTableColumn(true)]
        public string Plz
        {
            get { return RefGetter<string>(base[22]); }
            set
            {
                base[22] = value;
            }
        }

        /// <summary>
        /// Gets or sets the ort.
        /// </summary>
        /// <value>
        /// The ort.
        /// </value>
        [CreateDataTableColumn(true)]
        public string Ort
        {
            get { return RefGetter<string>(base[23]); }
            set
            {
                base[23] = value;
            }
        }

        /// <summary>
        /// Gets or sets the grundbuch.
        /// </summary>
        /// <value>
        /// The grundbuch.
        /// </value>
        [CreateDataTableColumn(true)]
        public string Grundbuch
        {
            get { return RefGetter<string>(base[24]); }
            set
            {
                base[24] = value;
            }
        }

        /// <summary>
        /// Gets or sets the steuer nr.
        /// </summary>
        /// <value>
        /// The steuer nr.
        /// </value>
        [CreateDataTableColumn(true)]
        public string SteuerNr
        {
            get { return RefGetter<string>(base[25]); }
            set
            {
                base[25] = value;
            }
        }

        /// <summary>
        /// Gets or sets the finanz amt.
        /// </summary>
        /// <value>
        /// The finanz amt.
        /// </value>
        [CreateDataTableColumn(true)]
        public string FinanzAmt
        {
            get { return RefGetter<string>(base[26]); }
            set
            {
                base[26] = value;
            }
        }
        #endregion
    }
}
