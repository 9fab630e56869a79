using Torderel.Framework.Data.DataObjects;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Die Tabelle „PersAnkerBezieh“ ordnet die beteiligten Personen in Ankerpersonen Beziehungen ein.
    /// </summary>
    [DbInfo(TableName = "PersAnkerBezieh", Alias = "PersAnkerBezieh")]
    [IDataObjectImplementation(typeof(IPersAnkerBezieh))]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public partial class PersAnkerBezieh : DataObject, IPersAnkerBezieh
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PersAnkerBezieh" /> class.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="context">The context.</param>
        public PersAnkerBezieh(DataRow row, IDataObjectsContext context) : base(row, "PersAnkerBezieh", context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PersAnkerBezieh" /> class.
        /// </summary>
        public PersAnkerBezieh()
        { }

        private PersAnkerBezieh(DataRow row, string typeName, IDataObjectsContext context) : base(row, typeName, context)
        { }

        /// <summary>
        /// Creates an instance of a IPersAnkerBezieh object based on the specified data container.
        /// </summary>
        /// <param name="dataContainer">A System.Data.DataRow holding the data that represents a IPersAnkerBezieh object.</param>
        /// <param name="typeName">The typeName of the object. For abstract classes it is possible to pass
        /// a valid database typename.
        /// Passing String.Empty or null results in the object being resolved from the
        /// specified dataContainer data.</param>
        /// <param name="context">The data context the new object will belong to.</param>
        /// <returns>A IPersAnkerBezieh object holding the data provided in the dataContainer.</returns>
        [DataObjectCreator]
        public new static IPersAnkerBezieh Create(DataRow dataContainer, string typeName, IDataObjectsContext context)
        {
            return new PersAnkerBezieh(dataContainer, typeName, context);
        }

        /// <summary>
        /// Registers the type for DataObject creation.
        /// </summary>
        public static new void RegisterCreators()
        {
            DataObjectFactory.RegisterCreator<IPersAnkerBezieh>(new SingleCreator<IDataObject>(Create));
            DataObjectFactory.RegisterCreator<PersAnkerBezieh>(new SingleCreator<IDataObject>(Create));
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
        /// Gets or sets the art beziehung.
        /// </summary>
        /// <value>
        /// The art beziehung.
        /// </value>
        [CreateDataTableColumn(true)]
        public short ArtBeziehung
        {
            get { return Getter<short>(base[4]); }
            set
            {
                base[4] = value;
            }
        }

        /// <summary>
        /// Gets or sets the ges quote zaehler.
        /// </summary>
        /// <value>
        /// The ges quote zaehler.
        /// </value>
        [CreateDataTableColumn(true)]
        public int GesQuoteZaehler
        {
            get { return Getter<int>(base[5]); }
            set
            {
                base[5] = value;
            }
        }

        /// <summary>
        /// Gets or sets the ges quote nenner.
        /// </summary>
        /// <value>
        /// The ges quote nenner.
        /// </value>
        [CreateDataTableColumn(true)]
        public int GesQuoteNenner
        {
            get { return Getter<int>(base[6]); }
            set
            {
                base[6] = value;
            }
        }

        /// <summary>
        /// Gets or sets the pflicht qu zaehler.
        /// </summary>
        /// <value>
        /// The pflicht qu zaehler.
        /// </value>
        [CreateDataTableColumn(true)]
        public int PflichtQuZaehler
        {
            get { return Getter<int>(base[7]); }
            set
            {
                base[7] = value;
            }
        }

        /// <summary>
        /// Gets or sets the pflicht qu nenner.
        /// </summary>
        /// <value>
        /// The pflicht qu nenner.
        /// </value>
        [CreateDataTableColumn(true)]
        public int? PflichtQuNenner
        {
            get { return NullableGetter<int>(base[8]); }
            set
            {
                base[8] = value;
            }
        }

        /// <summary>
        /// Gets or sets the wunsch qu zaehler.
        /// </summary>
        /// <value>
        /// The wunsch qu zaehler.
        /// </value>
        [CreateDataTableColumn(true)]
        public int? WunschQuZaehler
        {
            get { return NullableGetter<int>(base[9]); }
            set
            {
                base[9] = value;
            }
        }

        /// <summary>
        /// Gets or sets the wunsch qu nenner.
        /// </summary>
        /// <value>
        /// The wunsch qu nenner.
        /// </value>
        [CreateDataTableColumn(true)]
        public int? WunschQuNenner
        {
            get { return NullableGetter<int>(base[10]); }
            set
            {
                base[10] = value;
            }
        }

        /// <summary>
        /// Gets or sets the art beziehung lang.
        /// </summary>
        /// <value>
        /// The art beziehung lang.
        /// </value>
        [CreateDataTableColumn(true)]
        public short ArtBeziehungLang
        {
            get { return Getter<short>(base[11]); }
            set
            {
                base[11] = value;
            }
        }

        /// <summary>
        /// Gets or sets the is ausschlagung.
        /// </summary>
        /// <value>
        /// The is ausschlagung.
        /// </value>
        [CreateDataTableColumn(true)]
        public short IsAusschlagung
        {
            get { return Getter<short>(base[12]); }
            set
            {
                base[12] = value;
            }
        }

        /// <summary>
        /// Gets or sets the is beschwert.
        /// </summary>
        /// <value>
        /// The is beschwert.
        /// </value>
        [CreateDataTableColumn(true)]
        public short IsBeschwert
        {
            get { return Getter<short>(base[13]); }
            set
            {
                base[13] = value;
            }
        }

        /// <summary>
        /// Gets or sets the art verzicht.
        /// </summary>
        /// <value>
        /// The art verzicht.
        /// </value>
        [CreateDataTableColumn(true)]
        public short ArtVerzicht
        {
            get { return Getter<short>(base[14]); }
            set
            {
                base[14] = value;
            }
        }

        /// <summary>
        /// Gets or sets the is pflichtteilsverzicht.
        /// </summary>
        /// <value>
        /// The is pflichtteilsverzicht.
        /// </value>
        [CreateDataTableColumn(true)]
        public short IsPflichtteilsverzicht
        {
            get { return Getter<short>(base[15]); }
            set
            {
                base[15] = value;
            }
        }

        /// <summary>
        /// Gets or sets the erbverzicht zaehler.
        /// </summary>
        /// <value>
        /// The erbverzicht zaehler.
        /// </value>
        [CreateDataTableColumn(true)]
        public int? ErbverzichtZaehler
        {
            get { return NullableGetter<int>(base[16]); }
            set
            {
                base[16] = value;
            }
        }

        /// <summary>
        /// Gets or sets the erbverzicht nenner.
        /// </summary>
        /// <value>
        /// The erbverzicht nenner.
        /// </value>
        [CreateDataTableColumn(true)]
        public int? ErbverzichtNenner
        {
            get { return NullableGetter<int>(base[17]); }
            set
            {
                base[17] = value;
            }
        }

        /// <summary>
        /// Gets or sets the id anker person.
        /// </summary>
        /// <value>
        /// The id anker person.
        /// </value>
        [CreateDataTableColumn(true)]
        public int? IdAnkerPerson
        {
            get { return NullableGetter<int>(base[18]); }
            set
            {
                base[18] = value;
            }
        }
        #endregion
    }
}
