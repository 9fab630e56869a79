using Torderel.Framework.Data.DataObjects;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Die Tabelle „MetaTabs“ enthält eine Liste sämtlicher Datenbanktabellen
    /// </summary>
    [DbInfo(TableName = "MetaTabs", Alias = "MetaTabs")]
    [IDataObjectImplementation(typeof(IMetaTabs))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public partial class MetaTabs : DataObject, IMetaTabs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MetaTabs" /> class.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="context">The context.</param>
        public MetaTabs(DataRow row, IDataObjectsContext context) : base(row, "MetaTabs", context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MetaTabs" /> class.
        /// </summary>
        public MetaTabs()
        { }

        private MetaTabs(DataRow row, string typeName, IDataObjectsContext context) : base(row, typeName, context)
        { }

        /// <summary>
        /// Creates an instance of a IMetaTabs object based on the specified data container.
        /// </summary>
        /// <param name="dataContainer">A System.Data.DataRow holding the data that represents a IMetaTabs object.</param>
        /// <param name="typeName">The typeName of the object. For abstract classes it is possible to pass
        /// a valid database typename.
        /// Passing String.Empty or null results in the object being resolved from the
        /// specified dataContainer data.</param>
        /// <param name="context">The data context the new object will belong to.</param>
        /// <returns>A IMetaTabs object holding the data provided in the dataContainer.</returns>
        [DataObjectCreator]
        public new static IMetaTabs Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new MetaTabs(dataContainer, typeName, context);
        }

        /// <summary>
        /// Registers the type for DataObject creation.
        /// </summary>
        public static new void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IMetaTabs>(new SingleCreator<IDataObject>(Create));
            DataObjectFactory.RegisterCreator<MetaTabs>(new SingleCreator<IDataObject>(Create));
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
        /// Gets or sets the id tabelle.
        /// </summary>
        /// <value>
        /// The id tabelle.
        /// </value>
        [CreateDataTableColumn(true)]
        public short IdTabelle
        {
            get { return Getter<short>(base[0]); }
            set
            {
                base[0] = value;
            }
        }

        /// <summary>
        /// Gets or sets the bez tabelle.
        /// </summary>
        /// <value>
        /// The bez tabelle.
        /// </value>
        [CreateDataTableColumn(true)]
        public string BezTabelle
        {
            get { return RefGetter<string>(base[1]); }
            set
            {
                base[1] = value;
            }
        }

        /// <summary>
        /// Gets or sets the art DDS.
        /// </summary>
        /// <value>
        /// The art DDS.
        /// </value>
        [CreateDataTableColumn(true)]
        public short ArtDds
        {
            get { return Getter<short>(base[2]); }
            set
            {
                base[2] = value;
            }
        }

        /// <summary>
        /// Gets or sets the art kontext.
        /// </summary>
        /// <value>
        /// The art kontext.
        /// </value>
        [CreateDataTableColumn(true)]
        public short? ArtKontext
        {
            get { return NullableGetter<short>(base[3]); }
            set
            {
                base[3] = value;
            }
        }

        /// <summary>
        /// Gets or sets the is v m.
        /// </summary>
        /// <value>
        /// The is v m.
        /// </value>
        [CreateDataTableColumn(true)]
        public short IsVM
        {
            get { return Getter<short>(base[4]); }
            set
            {
                base[4] = value;
            }
        }
        #endregion
    }
}
