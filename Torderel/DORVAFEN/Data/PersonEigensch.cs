using Torderel.Framework.Data.DataObjects;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Die Tabelle stellt Informationen zu den persönlichen Verhältnissen der beteiligten Personen bereit.
    /// </summary>
    [DbInfo(TableName = "PersonEigensch", Alias = "PersonEigensch")]
    [IDataObjectImplementation(typeof(IPersonEigensch))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public partial class PersonEigensch : DataObject, IPersonEigensch
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PersonEigensch" /> class.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="context">The context.</param>
        public PersonEigensch(DataRow row, IDataObjectsContext context) : base(row, "PersonEigensch", context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PersonEigensch" /> class.
        /// </summary>
        public PersonEigensch()
        { }

        private PersonEigensch(DataRow row, string typeName, IDataObjectsContext context) : base(row, typeName, context)
        { }

        /// <summary>
        /// Creates an instance of a IPersonEigensch object based on the specified data container.
        /// </summary>
        /// <param name="dataContainer">A System.Data.DataRow holding the data that represents a IPersonEigensch object.</param>
        /// <param name="typeName">The typeName of the object. For abstract classes it is possible to pass
        /// a valid database typename.
        /// Passing String.Empty or null results in the object being resolved from the
        /// specified dataContainer data.</param>
        /// <param name="context">The data context the new object will belong to.</param>
        /// <returns>A IPersonEigensch object holding the data provided in the dataContainer.</returns>
        [DataObjectCreator]
        public new static IPersonEigensch Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new PersonEigensch(dataContainer, typeName, context);
        }

        /// <summary>
        /// Registers the type for DataObject creation.
        /// </summary>
        public static new void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IPersonEigensch>(new SingleCreator<IDataObject>(Create));
            DataObjectFactory.RegisterCreator<PersonEigensch>(new SingleCreator<IDataObject>(Create));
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
        /// Gets or sets the id plan fall.
        /// </summary>
        /// <value>
        /// The id plan fall.
        /// </value>
        [CreateDataTableColumn(true)]
        public int IdPlanFall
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
        /// Gets or sets the art Familienstand.
        /// </summary>
        /// <value>
        /// The art Familienstand.
        /// </value>
        [CreateDataTableColumn(true)]
        public short ArtFamilienStand
        {
            get { return Getter<short>(base[4]); }
            set
            {
                base[4] = value;
            }
        }

        /// <summary>
        /// Gets or sets the fam stand ab.
        /// </summary>
        /// <value>
        /// The fam stand ab.
        /// </value>
        [CreateDataTableColumn(true)]
        public string FamStandAB
        {
            get { return RefGetter<string>(base[5]); }
            set
            {
                base[5] = value;
            }
        }

        /// <summary>
        /// Gets or sets the art gueterstand.
        /// </summary>
        /// <value>
        /// The art gueterstand.
        /// </value>
        [CreateDataTableColumn(true)]
        public short? ArtGueterstand
        {
            get { return NullableGetter<short>(base[6]); }
            set
            {
                base[6] = value;
            }
        }

        /// <summary>
        /// Gets or sets the gueterstand ab.
        /// </summary>
        /// <value>
        /// The gueterstand ab.
        /// </value>
        [CreateDataTableColumn(true)]
        public string GueterstandAB
        {
            get { return RefGetter<string>(base[7]); }
            set
            {
                base[7] = value;
            }
        }

        /// <summary>
        /// Gets or sets the is lebend.
        /// </summary>
        /// <value>
        /// The is lebend.
        /// </value>
        [CreateDataTableColumn(true)]
        public short IsLebend
        {
            get { return Getter<short>(base[8]); }
            set
            {
                base[8] = value;
            }
        }

        /// <summary>
        /// Gets or sets the is inlaender.
        /// </summary>
        /// <value>
        /// The is inlaender.
        /// </value>
        [CreateDataTableColumn(true)]
        public short IsInlaender
        {
            get { return Getter<short>(base[9]); }
            set
            {
                base[9] = value;
            }
        }
        #endregion
    }
}
