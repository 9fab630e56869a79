// Part of the loopback TDS endpoint (stand-in for SQL Server, see TdsLoopback): reads a client message,
// above all the RPC parameters (name, status, TYPE_INFO, value) in the types that SqlClient sends.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;

namespace Torderel.Framework.Data
{
    /// <summary>
    /// A cursor over one reassembled message: the caller sets the start, then reads fields in wire
    /// order, and each read advances Position. Parameter reads one RPC parameter and Value decodes
    /// it by its TDS type byte, with NULL given as a zero length, an all-ones length or -1.
    /// </summary>
    internal sealed class TdsMessageReader
    {
        private readonly byte[] data;

        internal TdsMessageReader(byte[] data, int position)
        {
            this.data = data;
            Position = position;
        }

        internal int Position { get; set; }

        internal bool AtEnd => Position >= data.Length;

        /// <summary>The separator between two RPC requests of one message.</summary>
        internal bool AtBatchFlag => data[Position] == 0xFF || data[Position] == 0xFE;

        internal int Byte()
        {
            return data[Position++];
        }

        internal int UShort()
        {
            Position += 2;
            return BitConverter.ToUInt16(data, Position - 2);
        }

        internal int Int()
        {
            Position += 4;
            return BitConverter.ToInt32(data, Position - 4);
        }

        internal string Unicode(int characters)
        {
            Position += characters * 2;
            return Encoding.Unicode.GetString(data, Position - characters * 2, characters * 2);
        }

        /// <summary>One RPC parameter: its name and its value (null for NULL).</summary>
        internal KeyValuePair<string, object> Parameter()
        {
            string name = Unicode(Byte());
            Byte(); // status flags
            int type = Byte();
            return new KeyValuePair<string, object>(name, Value(type));
        }

        private byte[] Bytes(int count)
        {
            var bytes = new byte[count];
            Buffer.BlockCopy(data, Position, bytes, 0, count);
            Position += count;
            return bytes;
        }

        private long Long()
        {
            Position += 8;
            return BitConverter.ToInt64(data, Position - 8);
        }

        private object Value(int type)
        {
            switch (type)
            {
                case 0x26: // INTN, BITN, FLTN, MONEYN, DATETIMN, GUID: length byte in TYPE_INFO and value
                case 0x68:
                case 0x6D:
                case 0x6E:
                case 0x6F:
                case 0x24:
                    Byte();
                    int length = Byte();
                    return length == 0 ? null : Fixed(type, length);
                case 0x6A: // DECIMALN, NUMERICN
                case 0x6C:
                    Byte();
                    int precision = Byte(), scale = Byte();
                    int size = Byte();
                    if (size == 0)
                    {
                        return null;
                    }
                    bool positive = Byte() == 1;
                    var parts = new int[4];
                    for (int i = 0; i < (size - 1) / 4; i++)
                    {
                        parts[i] = Int();
                    }
                    return new SqlDecimal((byte)precision, (byte)scale, positive, parts).Value;
                case 0xE7: // NVARCHAR, NCHAR, BIGVARCHAR, BIGCHAR
                case 0xEF:
                case 0xA7:
                case 0xAF:
                    bool wide = type == 0xE7 || type == 0xEF;
                    int maxLength = UShort();
                    Position += 5; // collation
                    byte[] text = VariableBytes(maxLength);
                    // The collation is skipped and narrow text is always decoded with one fixed
                    // single-byte code page, whereas SQL Server decodes it with the collation's
                    // code page.
                    return text == null ? null : (wide ? Encoding.Unicode : Encoding.GetEncoding(28591)).GetString(text);
                case 0xA5: // BIGVARBINARY, BIGBINARY
                case 0xAD:
                    return VariableBytes(UShort());
                case 0x63: // NTEXT, TEXT
                case 0x23:
                    Int();
                    Position += 5;
                    int textLength = Int();
                    byte[] longText = textLength < 0 ? null : Bytes(textLength);
                    return longText == null ? null : (type == 0x63 ? Encoding.Unicode : Encoding.GetEncoding(28591)).GetString(longText);
                // Types that SQL Server accepts, such as date, time, datetime2, datetimeoffset,
                // xml or table-valued parameters, end here with NotSupportedException, which
                // RunRpc reports as an error on the request.
                default:
                    throw new NotSupportedException("The loopback TDS endpoint does not take parameters of TDS type 0x"
                        + type.ToString("X2", CultureInfo.InvariantCulture) + ".");
            }
        }

        private object Fixed(int type, int length)
        {
            switch (type)
            {
                case 0x26:
                    return length == 1 ? (object)(byte)Byte() : length == 2 ? (object)(short)UShort() : length == 4 ? (object)Int() : Long();
                case 0x68:
                    return Byte() != 0;
                case 0x6D:
                    return length == 4 ? (double)BitConverter.ToSingle(Bytes(4), 0) : BitConverter.Int64BitsToDouble(Long());
                case 0x6E:
                    return length == 4 ? Int() / 10000m : (((long)Int() << 32) | (uint)Int()) / 10000m;
                case 0x6F:
                    return length == 4 ? new DateTime(1900, 1, 1).AddDays(UShort()).AddMinutes(UShort()) : new SqlDateTime(Int(), Int()).Value;
                default:
                    return new Guid(Bytes(16));
            }
        }

        /// <summary>A USHORT-length value, or a PLP value (chunks) where the maximum length is 0xFFFF (MAX).</summary>
        private byte[] VariableBytes(int maxLength)
        {
            if (maxLength != 0xFFFF)
            {
                int length = UShort();
                return length == 0xFFFF ? null : Bytes(length);
            }
            if (Long() == -1)
            {
                return null;
            }
            var bytes = new System.IO.MemoryStream();
            for (int chunk = Int(); chunk > 0; chunk = Int())
            {
                bytes.Write(data, Position, chunk);
                Position += chunk;
            }
            return bytes.ToArray();
        }
    }
}
