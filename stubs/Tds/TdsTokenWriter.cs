// Part of the loopback TDS endpoint (stand-in for SQL Server, see TdsLoopback): writes the server's
// token stream of one response: ENVCHANGE, LOGINACK, ERROR, result sets (COLMETADATA and ROW, the
// column types chosen from SQLite's declared types and values) and DONE/DONEINPROC/DONEPROC.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Text;

namespace Torderel.Framework.Data
{
    internal sealed class TdsTokenWriter
    {
        internal const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        internal const byte DoneToken = 0xFD, DoneProcToken = 0xFE, DoneInProcToken = 0xFF;
        internal const int SelectCommand = 0xC1;

        /// <summary>SQL_Latin1_General_CP1_CI_AS, the server's default collation.</summary>
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly MemoryStream buffer = new MemoryStream();
        private long lastDoneStatus = -1;

        /// <summary>Whether an ERROR token was written since the last DONE.</summary>
        internal bool HasError { get; private set; }

        internal byte[] ToArray()
        {
            return buffer.ToArray();
        }

        internal void Append(TdsTokenWriter other)
        {
            if (other.lastDoneStatus >= 0)
            {
                lastDoneStatus = buffer.Length + other.lastDoneStatus;
            }
            other.buffer.WriteTo(buffer);
        }

        internal void EnvChange(int type, string newValue, string oldValue)
        {
            Token(0xE3, w =>
            {
                w.Byte(type);
                w.BVarChar(newValue);
                w.BVarChar(oldValue);
            });
        }

        internal void CollationChange()
        {
            Token(0xE3, w =>
            {
                w.Byte(7);
                w.Byte(Collation.Length);
                w.Bytes(Collation);
                w.Byte(0);
            });
        }

        internal void LoginAck(uint tdsVersion)
        {
            Token(0xAD, w =>
            {
                w.Byte(1);
                w.Byte((int)(tdsVersion >> 24));
                w.Byte((int)(tdsVersion >> 16));
                w.Byte((int)(tdsVersion >> 8));
                w.Byte((int)tdsVersion);
                // Every login is acknowledged with the fixed program name "TDS loopback over
                // SQLite" and the fixed version bytes 11, 0, 0, 0, unlike SQL Server, which sends
                // its own product name and version here.
                w.BVarChar("TDS loopback over SQLite");
                w.Bytes(new byte[] { 11, 0, 0, 0 });
            });
        }

        internal void Error(int number, int severity, string message)
        {
            Token(0xAA, w =>
            {
                w.Int(number);
                w.Byte(1);
                w.Byte(severity);
                w.UShort(message.Length);
                w.Bytes(Encoding.Unicode.GetBytes(message));
                w.BVarChar("127.0.0.1");
                w.BVarChar(string.Empty);
                w.Int(1);
            });
            HasError = true;
        }

        /// <summary>A DONE token; DONE_ERROR is added when an error came before it.</summary>
        internal void Done(byte token, int status, int command, long rowCount)
        {
            Byte(token);
            lastDoneStatus = buffer.Length;
            UShort(status | (HasError ? DoneError : 0));
            UShort(command);
            Long(rowCount);
            HasError = false;
        }

        /// <summary>Ends the response: the last DONE loses DONE_MORE; a response without one gets a final DONE.</summary>
        internal void Finish()
        {
            if (lastDoneStatus < 0 || HasError)
            {
                Done(DoneToken, 0, 0, 0);
            }
            byte[] bytes = buffer.GetBuffer();
            bytes[lastDoneStatus] &= unchecked((byte)~DoneMore);
        }

        /// <summary>COLMETADATA and one ROW per row, then a DONE with the row count.</summary>
        internal void ResultSet(IList<string> names, IList<string> declaredTypes, IList<object[]> rows, byte doneToken)
        {
            var columns = new List<Column>();
            for (int i = 0; i < names.Count; i++)
            {
                columns.Add(Column.Describe(names[i], declaredTypes[i], rows, i));
            }
            Byte(0x81);
            UShort(columns.Count);
            foreach (Column column in columns)
            {
                // Every column gets user type 0 and the nullable flag alone, unlike SQL Server,
                // which sets these flags from the column's definition, so NOT NULL or identity
                // columns carry other flags there.
                Int(0);
                UShort(0x0001);
                column.WriteTypeInfo(this);
                BVarChar(column.Name.Length > 128 ? column.Name.Substring(0, 128) : column.Name);
            }
            foreach (object[] row in rows)
            {
                Byte(0xD1);
                for (int i = 0; i < columns.Count; i++)
                {
                    columns[i].WriteValue(this, row[i]);
                }
            }
            Done(doneToken, DoneMore | DoneCount, SelectCommand, rows.Count);
        }

        private void Token(byte type, Action<TdsTokenWriter> body)
        {
            var content = new TdsTokenWriter();
            body(content);
            Byte(type);
            UShort((int)content.buffer.Length);
            content.buffer.WriteTo(buffer);
        }

        private void Byte(int value)
        {
            buffer.WriteByte((byte)value);
        }

        private void UShort(int value)
        {
            Byte(value);
            Byte(value >> 8);
        }

        private void Int(int value)
        {
            UShort(value);
            UShort(value >> 16);
        }

        private void Long(long value)
        {
            Int((int)value);
            Int((int)(value >> 32));
        }

        private void Bytes(byte[] bytes)
        {
            buffer.Write(bytes, 0, bytes.Length);
        }

        private void BVarChar(string text)
        {
            Byte(text.Length);
            Bytes(Encoding.Unicode.GetBytes(text));
        }

        /// <summary>A result column: its TDS type chosen from the declared SQLite type, or from the values where there is none.</summary>
        private sealed class Column
        {
            private const int MaxShortLength = 8000;

            internal string Name;
            private Type type;
            private int maxLength;
            private byte precision;
            private byte scale;

            internal static Column Describe(string name, string declaredType, IList<object[]> rows, int index)
            {
                var column = new Column { Name = name ?? string.Empty };
                string declared = (declaredType ?? string.Empty).Trim().ToLowerInvariant();
                int parenthesis = declared.IndexOf('(');
                string baseName = (parenthesis < 0 ? declared : declared.Substring(0, parenthesis)).Trim();
                string[] arguments = parenthesis < 0 ? new string[0] : declared.Substring(parenthesis + 1).TrimEnd(')').Split(',');
                column.type = TypeOf(baseName) ?? TypeOfValues(rows, index);
                // An int column holding a value outside the 32-bit range is widened to bigint
                // here; SQL Server takes a column's type from its definition, not from the rows
                // returned.
                if (column.type == typeof(int) && !FitIntoInt(rows, index))
                {
                    column.type = typeof(long);
                }
                if (column.type == typeof(decimal))
                {
                    int p, s;
                    if (arguments.Length > 0 && int.TryParse(arguments[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out p))
                    {
                        column.precision = (byte)p;
                        column.scale = (byte)(arguments.Length > 1 && int.TryParse(arguments[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out s) ? s : 0);
                    }
                    else if (baseName == "money" || baseName == "smallmoney")
                    {
                        // money and smallmoney go out as decimal(19,4) in this stub; SQL Server
                        // sends them as its money types of 8 and 4 bytes.
                        column.precision = 19;
                        column.scale = 4;
                    }
                    else
                    {
                        column.precision = 38;
                        column.scale = (byte)Math.Min(MaxScale(rows, index), 18);
                    }
                }
                if (column.type == typeof(string) || column.type == typeof(byte[]))
                {
                    int length = 0;
                    foreach (object[] row in rows)
                    {
                        object value = row[index];
                        int size = value == null ? 0 : column.type == typeof(string) ? Convert.ToString(value, CultureInfo.InvariantCulture).Length * 2 : ((byte[])value).Length;
                        length = Math.Max(length, size);
                    }
                    // Every string or binary column that is not max reports 8000 bytes, whatever
                    // length it was declared with; SQL Server reports the declared length, e.g.
                    // 100 bytes for nvarchar(50).
                    column.maxLength = length > MaxShortLength || arguments.Length > 0 && arguments[0].Trim() == "max" ? 0xFFFF : MaxShortLength;
                }
                return column;
            }

            private static Type TypeOf(string baseName)
            {
                switch (baseName)
                {
                    case "int": case "integer": return typeof(int);
                    case "smallint": return typeof(short);
                    case "tinyint": return typeof(byte);
                    case "bigint": return typeof(long);
                    case "bit": case "boolean": return typeof(bool);
                    case "decimal": case "numeric": case "money": case "smallmoney": return typeof(decimal);
                    // real is sent like float, as an 8-byte double; SQL Server sends real as a
                    // 4-byte float.
                    case "float": case "real": case "double": return typeof(double);
                    // date, smalldatetime and datetime2 all go out as 8-byte datetime values in
                    // 1/300-second ticks; SQL Server sends date and datetime2 as their own types
                    // and smalldatetime in 4 bytes.
                    case "datetime": case "smalldatetime": case "date": case "datetime2": return typeof(DateTime);
                    case "uniqueidentifier": case "guid": return typeof(Guid);
                    case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": return typeof(string);
                    case "binary": case "varbinary": case "image": case "blob": return typeof(byte[]);
                    default: return null;
                }
            }

            private static Type TypeOfValues(IList<object[]> rows, int index)
            {
                foreach (object[] row in rows)
                {
                    object value = row[index];
                    if (value != null)
                    {
                        Type valueType = value.GetType();
                        return valueType == typeof(long) || valueType == typeof(short) || valueType == typeof(byte) ? typeof(int)
                            : valueType == typeof(float) ? typeof(double) : valueType;
                    }
                }
                // Only NULLs (e.g. Max over no rows): int, as SQL Server types such an aggregate of an int column.
                return typeof(int);
            }

            private static bool FitIntoInt(IList<object[]> rows, int index)
            {
                foreach (object[] row in rows)
                {
                    object value = row[index];
                    if (value is long && ((long)value < int.MinValue || (long)value > int.MaxValue))
                    {
                        return false;
                    }
                }
                return true;
            }

            private static int MaxScale(IList<object[]> rows, int index)
            {
                int result = 0;
                foreach (object[] row in rows)
                {
                    if (row[index] != null)
                    {
                        decimal value = Convert.ToDecimal(row[index], CultureInfo.InvariantCulture);
                        result = Math.Max(result, (decimal.GetBits(value)[3] >> 16) & 0xFF);
                    }
                }
                return result;
            }

            internal void WriteTypeInfo(TdsTokenWriter w)
            {
                if (type == typeof(string))
                {
                    // Every string column, char, varchar and text included, is sent as NVARCHAR
                    // with UTF-16 data; SQL Server sends char and varchar as single-byte types in
                    // the column's code page.
                    w.Byte(0xE7);
                    w.UShort(maxLength);
                    w.Bytes(Collation);
                }
                else if (type == typeof(byte[]))
                {
                    w.Byte(0xA5);
                    w.UShort(maxLength);
                }
                else if (type == typeof(decimal))
                {
                    w.Byte(0x6A);
                    w.Byte(17);
                    w.Byte(precision);
                    w.Byte(scale);
                }
                else
                {
                    w.Byte(FixedType());
                    w.Byte(FixedLength());
                }
            }

            private byte FixedType()
            {
                return type == typeof(bool) ? (byte)0x68 : type == typeof(double) ? (byte)0x6D : type == typeof(DateTime) ? (byte)0x6F
                    : type == typeof(Guid) ? (byte)0x24 : (byte)0x26;
            }

            private int FixedLength()
            {
                return type == typeof(bool) || type == typeof(byte) ? 1 : type == typeof(short) ? 2 : type == typeof(int) ? 4
                    : type == typeof(Guid) ? 16 : 8;
            }

            internal void WriteValue(TdsTokenWriter w, object value)
            {
                if (type == typeof(string) || type == typeof(byte[]))
                {
                    byte[] bytes = value == null ? null : type == typeof(string)
                        ? Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture)) : (byte[])value;
                    if (maxLength != 0xFFFF)
                    {
                        w.UShort(bytes == null ? 0xFFFF : bytes.Length);
                    }
                    else
                    {
                        // PLP: total length, one chunk, terminator.
                        w.Long(bytes == null ? -1 : bytes.Length);
                        if (bytes != null && bytes.Length > 0)
                        {
                            w.Int(bytes.Length);
                        }
                    }
                    if (bytes != null)
                    {
                        w.Bytes(bytes);
                        if (maxLength == 0xFFFF)
                        {
                            w.Int(0);
                        }
                    }
                    return;
                }
                if (value == null)
                {
                    w.Byte(0);
                    return;
                }
                if (type == typeof(decimal))
                {
                    SqlDecimal number = SqlDecimal.ConvertToPrecScale(new SqlDecimal(Convert.ToDecimal(value, CultureInfo.InvariantCulture)), precision, scale);
                    w.Byte(17);
                    w.Byte(number.IsPositive ? 1 : 0);
                    foreach (int part in number.Data)
                    {
                        w.Int(part);
                    }
                    return;
                }
                int length = FixedLength();
                w.Byte(length);
                if (type == typeof(bool))
                {
                    w.Byte(Convert.ToBoolean(value, CultureInfo.InvariantCulture) ? 1 : 0);
                }
                else if (type == typeof(double))
                {
                    w.Long(BitConverter.DoubleToInt64Bits(Convert.ToDouble(value, CultureInfo.InvariantCulture)));
                }
                else if (type == typeof(DateTime))
                {
                    var date = new SqlDateTime(Convert.ToDateTime(value, CultureInfo.InvariantCulture));
                    w.Int(date.DayTicks);
                    w.Int(date.TimeTicks);
                }
                else if (type == typeof(Guid))
                {
                    w.Bytes((value is Guid ? (Guid)value : value is byte[] ? new Guid((byte[])value) : new Guid(Convert.ToString(value, CultureInfo.InvariantCulture))).ToByteArray());
                }
                else
                {
                    long number = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                    for (int i = 0; i < length; i++)
                    {
                        w.Byte((int)(number >> (8 * i)));
                    }
                }
            }
        }
    }
}
