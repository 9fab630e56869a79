using Torderel.Framework.Data.DataObjects;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Die Tabelle stellt Notizen zu verschiedenen Personen/Objekten bereit.
    /// </summary>
    [DbInfo(TableName = "Notizen", Alias = "Notizen")]
    [IDataObjectImplementation(typeof(INotizen))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public partial class Notizen : DataObject, INotizen
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Notizen" /> class.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="context">The context.</param>
        public Notizen(DataRow row, IDataObjectsContext context) : base(row, "Notizen", context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Notizen" /> class.
        /// </summary>
        public Notizen()
        { }

        private Notizen(DataRow row, string typeName, IDataObjectsContext context) : base(row, typeName, context)
        { }

        /// <summary>
        /// Creates an instance of a INotizen object based on the specified data container.
        /// </summary>
        /// <param name="dataContainer">A System.Data.DataRow holding the data that represents a INotizen object.</param>
        /// <param name="typeName">The typeName of the object. For abstract classes it is possible to pass
        /// a valid database typename.
        /// Passing String.Empty or null results in the object being resolved from the
        /// specified dataContainer data.</param>
        /// <param name="context">The data context the new object will belong to.</param>
        /// <returns>A INotizen object holding the data provided in the dataContainer.</returns>
        [DataObjectCreator]
        public new static INotizen Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new Notizen(dataContainer, typeName, context);
        }

        /// <summary>
        /// Registers the type for DataObject creation.
        /// </summary>
        public static new void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<INotizen>(new SingleCreator<IDataObject>(Create));
            DataObjectFactory.RegisterCreator<Notizen>(new SingleCreator<IDataObject>(Create));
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
        /// Gets or sets the id mandant.
        /// </summary>
        /// <value>
        /// The id mandant.
        /// </value>
        [CreateDataTableColumn(true)]
        public int IdMandant
        {
            get { return Getter<int>(base[0]); }
            set
            {
                base[0] = value;
            }
        }

        /// <summary>
        /// Gets or sets the id planfall.
        /// </summary>
        /// <value>
        /// The id planfall.
        /// </value>
        [CreateDataTableColumn(true)]
        public int IdPlanfall
        {
            get { return Getter<int>(base[1]); }
            set
            {
                base[1] = value;
            }
        }

        /// <summary>
        /// Gets or sets the id vorgang.
        /// </summary>
        /// <value>
        /// The id vorgang.
        /// </value>
        [CreateDataTableColumn(true)]
        public int IdVorgang
        {
            get { return Getter<int>(base[2]); }
            set
            {
                base[2] = value;
            }
        }

        /// <summary>
        /// Gets or sets the id person.
        /// </summary>
        /// <value>
        /// The id person.
        /// </value>
        [CreateDataTableColumn(true)]
        public int IdPerson
        {
            get { return Getter<int>(base[3]); }
            set
            {
                base[3] = value;
            }
        }

        /// <summary>
        /// Gets or sets the art ggst.
        /// </summary>
        /// <value>
        /// The art ggst.
        /// </value>
        [CreateDataTableColumn(true)]
        public int ArtGgst
        {
            get { return Getter<int>(base[4]); }
            set
            {
                base[4] = value;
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
            get { return Getter<int>(base[5]); }
            set
            {
                base[5] = value;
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
            get { return Getter<int>(base[6]); }
            set
            {
                base[6] = value;
            }
        }

        /// <summary>
        /// Gets or sets the notiz.
        /// </summary>
        /// <value>
        /// The notiz.
        /// </value>
        [CreateDataTableColumn(true)]
        public string Notiz
        {
            get { return RefGetter<string>(base[7]); }
            set
            {
                base[7] = value;
            }
        }
        #endregion
    }
}
