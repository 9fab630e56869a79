// Stand-in for the framework's stored procedure descriptions (Torderel.Framework.Data.DataObjects):
// SPInfo names a database operation and its parameters, SPInfoProvider.Instance keeps them and hands
// out SPId handles that the data adapter runs (see DataObjectDataAdapter for how a name becomes SQL).
using System.Collections.Generic;
using System.Data;

namespace Torderel.Framework.Data.DataObjects
{
    /// <summary>A parameter of a stored procedure.</summary>
    public class SPParameterInfo
    {
        public SPParameterInfo(ParameterDirection direction, string name, SqlDbType dbType)
        {
            Name = name;
        }

        /// <summary>The parameter's name: the column it stands for.</summary>
        public string Name { get; }
    }

    /// <summary>A stored procedure: its name ("[Schema].[Name]") and its parameters in call order.</summary>
    public class SPInfo
    {
        public SPInfo(string name)
        {
            Name = name;
            ParameterList = new List<SPParameterInfo>();
        }

        public string Name { get; }

        public IList<SPParameterInfo> ParameterList { get; }
    }

    /// <summary>The handle of a registered stored procedure.</summary>
    public sealed class SPId
    {
        internal SPId(SPInfo info)
        {
            Info = info;
        }

        internal SPInfo Info { get; }

        public override string ToString()
        {
            return Info.Name;
        }
    }

    /// <summary>The registry of the stored procedures the data access classes use.</summary>
    public sealed class SPInfoProvider
    {
        private SPInfoProvider()
        {
        }

        public static SPInfoProvider Instance { get; } = new SPInfoProvider();

        public SPId AddSPInfo(SPInfo info)
        {
            return new SPId(info);
        }
    }
}
