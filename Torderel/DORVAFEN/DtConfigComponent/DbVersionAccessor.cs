/*
 * Reads the version stored in the data base of the data path (table TORDEREL.VERSION, columns
 * Major, Minor and Revision) and hands it on as the text the version check of the data path
 * manager compares, e.g. "ERBEX.0008.0000.0000". Each part is padded to four digits, so the ordinal
 * comparison follows the numeric order. Without a version row the result is null.
 */
namespace Torderel.DORVAFEN.DtConfigComponent
{
    using System;
    using System.Data;
    using System.Globalization;

    /// <summary>
    /// Zugriff auf die Version des Datenbestands.
    /// </summary>
    public static class DbVersionAccessor
    {
        /// <summary>
        /// Liest die Version des Datenbestands über die übergebene Verbindung.
        /// </summary>
        /// <param name="connection">Verbindung zur Datenbank D_ER_GES.MDF</param>
        /// <returns>Version als "ERBEX.MMMM.mmmm.rrrr", null wenn keine Version gespeichert ist.</returns>
        public static string SelectVersion(IDbConnection connection)
        {
            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            // The connection is left in the state it was handed in.
            bool opened = connection.State != ConnectionState.Open;
            if (opened)
            {
                connection.Open();
            }

            try
            {
                using (IDbCommand command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT Major, Minor, Revision FROM TORDEREL.VERSION ORDER BY Major DESC, Minor DESC, Revision DESC";
                    using (IDataReader reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            return null;
                        }

                        return string.Format(
                            CultureInfo.InvariantCulture,
                            "ERBEX.{0:0000}.{1:0000}.{2:0000}",
                            Convert.ToInt32(reader.GetValue(0), CultureInfo.InvariantCulture),
                            Convert.ToInt32(reader.GetValue(1), CultureInfo.InvariantCulture),
                            Convert.ToInt32(reader.GetValue(2), CultureInfo.InvariantCulture));
                    }
                }
            }
            finally
            {
                if (opened)
                {
                    connection.Close();
                }
            }
        }
    }
}
