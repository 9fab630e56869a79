using System;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.Data
{
	[IDataObjectImplementation(typeof(ISchnellrechner))]
[GeneratedCode("SOLVERIA Cockpit", "2.2")]
[DbInfo(TableName="Schnellrechner", Alias="Schnellrechner")]
public class Schnellrechner : DataObject, ISchnellrechner
{
	#region ctors

	public Schnellrechner(DataRow row, IDataObjectsContext context) : base(row, "Schnellrechner", context)
	{
	}

	public Schnellrechner()
	{
	}

	Schnellrechner(DataRow row, string typeName, IDataObjectsContext context)
		: base(row, typeName, context)
	{
	}

	#endregion

	#region static Member
	[DataObjectCreator()]
	public new static ISchnellrechner Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
	{
		return new Schnellrechner(dataContainer, typeName, context); 
	}

	static public void RegisterCreators()
	{
		DataObjectFactory.RegisterCreator<ISchnellrechner>(new SingleCreator<IDataObject>(Create));
		DataObjectFactory.RegisterCreator<Schnellrechner>(new SingleCreator<IDataObject>(Create));
	}

	
	// return nullable.value
	private static Nullable<T> NullableGetter<T>(object o) where T : struct
	{
		if (o == null || o == DBNull.Value)
			return null;
		else
			return (T)o;
	}

	private static T RefGetter<T>(object o)
	{
		if (o == null || o == DBNull.Value)
			return default(T);
		else
			return (T)o;
	}

	private static T Getter<T>(object o)
	{
		if (o==null || o == DBNull.Value)
		{
			throw new ArgumentNullException("o", "Null value has been passed for the column which is not nullable");
		} 
		return (T)o;
	}

	#endregion

	#region properties

	#region IdAblage
	[CreateDataTableColumn( true )] 
	public Int32 IdAblage
	{
		get
		{ 
			return Getter<Int32>(this[0]); 
		} 
		set
		{
			this[0] = value;
		}
	}	
	#endregion

	#region MdtNummer
	/// <summary> Nullable getter
	/// Get Nullable value or null
	/// </summary>
	[CreateDataTableColumn( true )] 
	public Int32? MdtNummer
	{
		get
		{ 
			return NullableGetter<Int32>(this[1]); 
		} 
		set
		{
			this[1] = value;
		}
	}	
	#endregion

	#region MdtVorname
	[CreateDataTableColumn( true )] 
	public String MdtVorname
	{
		get 
		{
			return RefGetter<String>(this[2]); 
		} 
		set 
		{
			this[2] = value;
		}
	}	
	#endregion

	#region MdtNachname
	[CreateDataTableColumn( true )] 
	public String MdtNachname
	{
		get 
		{
			return RefGetter<String>(this[3]); 
		} 
		set 
		{
			this[3] = value;
		}
	}	
	#endregion

	#region Kalenderjahr
	/// <summary> Nullable getter
	/// Get Nullable value or null
	/// </summary>
	[CreateDataTableColumn( true )] 
	public Int16? Kalenderjahr
	{
		get
		{ 
			return NullableGetter<Int16>(this[4]); 
		} 
		set
		{
			this[4] = value;
		}
	}	
	#endregion

	#region Eingabewerte
	[CreateDataTableColumn( true )] 
	public String Eingabewerte
	{
		get 
		{
			return RefGetter<String>(this[5]); 
		} 
		set 
		{
			this[5] = value;
		}
	}	
	#endregion

	#region ArtBerechnung
	[CreateDataTableColumn( true )] 
	public String ArtBerechnung
	{
		get 
		{
			return RefGetter<String>(this[6]); 
		} 
		set 
		{
			this[6] = value;
		}
	}	
	#endregion

	#region BerechnungenStatus
	[CreateDataTableColumn( true )] 
	public String BerechnungenStatus
	{
		get 
		{
			return RefGetter<String>(this[7]); 
		} 
		set 
		{
			this[7] = value;
		}
	}	
	#endregion

	#region BerechnungsVersion
	[CreateDataTableColumn( true )] 
	public String BerechnungsVersion
	{
		get 
		{
			return RefGetter<String>(this[8]); 
		} 
		set 
		{
			this[8] = value;
		}
	}	
	#endregion

	

	#endregion
}
}
