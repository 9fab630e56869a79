// Part of the loopback TDS endpoint (stand-in for SQL Server, see TdsLoopback): one client connection.
// It reads the client's TDS messages (PRELOGIN, LOGIN7, SQL batch, RPC sp_executesql, attention) and
// answers each statement from the SQLite database file of the login's catalog (SqliteDatabase).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Mono.Data.Sqlite;

namespace Torderel.Framework.Data
{
    /// <summary>
    /// Run serves one connection until it closes. It reassembles each message from packets until
    /// the end-of-message bit, passes it to Answer and sends the reply in packets of the size the
    /// login chose. A LOGIN7 must come first: it opens the SQLite connection that later batches and
    /// RPCs use, and until then they get a login-failed error.
    /// </summary>
    internal sealed class TdsSession
    {
        private const byte SqlBatchMessage = 0x01, RpcMessage = 0x03, ResultMessage = 0x04, AttentionMessage = 0x06,
            Login7Message = 0x10, PreLoginMessage = 0x12;

        /// <summary>The system procedures that an RPC names by id.</summary>
        private static readonly Dictionary<int, string> ProcedureIds = new Dictionary<int, string>
        {
            { 10, "sp_executesql" }, { 11, "sp_prepare" }, { 12, "sp_execute" }, { 13, "sp_prepexec" }, { 15, "sp_unprepare" }
        };

        private readonly TcpClient client;
        private Stream stream;
        private int packetSize = 4096;
        private byte packetId;
        private SqliteConnection database;

        internal TdsSession(TcpClient client)
        {
            this.client = client;
        }

        internal void Run()
        {
            try
            {
                using (client)
                {
                    stream = client.GetStream();
                    byte type;
                    byte[] message;
                    while (ReadMessage(out type, out message))
                    {
                        Send(Answer(type, message));
                    }
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
            catch (Exception ex)
            {
                Trace.WriteLine("TDS loopback: " + ex);
            }
            finally
            {
                if (database != null)
                {
                    database.Dispose();
                }
            }
        }

        private bool ReadMessage(out byte type, out byte[] message)
        {
            type = 0;
            message = null;
            var body = new MemoryStream();
            var header = new byte[8];
            do
            {
                if (!ReadExactly(header))
                {
                    return false;
                }
                type = header[0];
                var data = new byte[((header[2] << 8) | header[3]) - header.Length];
                if (!ReadExactly(data))
                {
                    return false;
                }
                body.Write(data, 0, data.Length);
            }
            while ((header[1] & 0x01) == 0);
            message = body.ToArray();
            return true;
        }

        private bool ReadExactly(byte[] data)
        {
            for (int done = 0, read; done < data.Length; done += read)
            {
                read = stream.Read(data, done, data.Length - done);
                if (read == 0)
                {
                    return false;
                }
            }
            return true;
        }

        private void Send(byte[] payload)
        {
            packetId = 0;
            int offset = 0;
            do
            {
                int length = Math.Min(packetSize - 8, payload.Length - offset);
                bool last = offset + length == payload.Length;
                byte[] header = { ResultMessage, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, ++packetId, 0 };
                stream.Write(header, 0, header.Length);
                stream.Write(payload, offset, length);
                offset += length;
            }
            while (offset < payload.Length);
            stream.Flush();
        }

        private byte[] Answer(byte type, byte[] message)
        {
            if (type == PreLoginMessage)
            {
                return PreLoginAnswer();
            }
            var response = new TdsTokenWriter();
            if (type == Login7Message)
            {
                Login(message, response);
            }
            else if (type == AttentionMessage)
            {
                // SQL Server cancels the running request on an attention; here each message is
                // answered in full before the next is read, so only the acknowledging DONE is
                // sent.
                response.Done(TdsTokenWriter.DoneToken, TdsTokenWriter.DoneAttention, 0, 0);
            }
            else if (database == null)
            {
                response.Error(18456, 14, "Login failed: no login on this connection.");
            }
            else if (type == SqlBatchMessage)
            {
                int start = AllHeadersLength(message);
                Execute(Encoding.Unicode.GetString(message, start, message.Length - start), new Dictionary<string, object>(),
                    response, TdsTokenWriter.DoneToken);
            }
            else if (type == RpcMessage)
            {
                RunRpc(message, response);
            }
            else
            {
                response.Error(50000, 16, "The loopback TDS endpoint does not answer message type 0x" + type.ToString("X2", CultureInfo.InvariantCulture) + ".");
            }
            response.Finish();
            return response.ToArray();
        }

        /// <summary>The PRELOGIN answer: version, encryption not supported, instance matches, no thread id, no MARS.</summary>
        private static byte[] PreLoginAnswer()
        {
            byte[][] options = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            var head = new List<byte>();
            var data = new List<byte>();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                head.AddRange(new[] { (byte)i, (byte)(offset >> 8), (byte)offset, (byte)0, (byte)options[i].Length });
                data.AddRange(options[i]);
                offset += options[i].Length;
            }
            head.Add(0xFF);
            head.AddRange(data);
            return head.ToArray();
        }

        /// <summary>LOGIN7: the catalog names the database file; the client's packet size is taken.</summary>
        private void Login(byte[] message, TdsTokenWriter response)
        {
            var reader = new TdsMessageReader(message, 4);
            uint tdsVersion = (uint)reader.Int();
            packetSize = Math.Max(512, Math.Min(32767, reader.Int()));
            reader.Position = 68;
            int offset = reader.UShort();
            int length = reader.UShort();
            // Unlike SQL Server, the login checks no user name or password: any login whose
            // catalog TdsLoopback has registered gets in.
            string catalog = Encoding.Unicode.GetString(message, offset, length * 2);
            string file = TdsLoopback.DatabaseFile(catalog);
            if (file == null)
            {
                response.Error(4060, 11, "Cannot open database \"" + catalog + "\" requested by the login. The login failed.");
                return;
            }
            if (database != null)
            {
                database.Dispose();
            }
            try
            {
                database = SqliteDatabase.Open(file);
            }
            catch (SqliteException ex)
            {
                database = null;
                response.Error(4060, 11, "Cannot open database \"" + catalog + "\" requested by the login: " + ex.Message);
                return;
            }
            response.EnvChange(1, catalog, "master");
            response.CollationChange();
            response.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            response.LoginAck(tdsVersion);
            response.Done(TdsTokenWriter.DoneToken, 0, 0, 0);
        }

        private static int AllHeadersLength(byte[] message)
        {
            return message.Length >= 4 ? BitConverter.ToInt32(message, 0) : 0;
        }

        /// <summary>RPC requests: sp_executesql runs its statement with the parameters that follow its declaration.</summary>
        private void RunRpc(byte[] message, TdsTokenWriter response)
        {
            var reader = new TdsMessageReader(message, AllHeadersLength(message));
            while (!reader.AtEnd)
            {
                try
                {
                    int nameLength = reader.UShort();
                    string procedure;
                    if (nameLength != 0xFFFF)
                    {
                        procedure = reader.Unicode(nameLength);
                    }
                    else if (!ProcedureIds.TryGetValue(reader.UShort(), out procedure))
                    {
                        procedure = "(unknown id)";
                    }
                    reader.UShort();
                    var parameters = new List<KeyValuePair<string, object>>();
                    while (!reader.AtEnd && !reader.AtBatchFlag)
                    {
                        parameters.Add(reader.Parameter());
                    }
                    reader.Position++;
                    if (string.Equals(procedure, "sp_executesql", StringComparison.OrdinalIgnoreCase) && parameters.Count > 0)
                    {
                        var values = new Dictionary<string, object>();
                        for (int i = 2; i < parameters.Count; i++)
                        {
                            values[parameters[i].Key.TrimStart('@').ToLowerInvariant()] = parameters[i].Value;
                        }
                        Execute(Convert.ToString(parameters[0].Value, CultureInfo.InvariantCulture), values, response, TdsTokenWriter.DoneInProcToken);
                    }
                    else
                    {
                        // sp_prepare, sp_execute, sp_prepexec and sp_unprepare are known by id
                        // but, unlike on SQL Server, are not run and get this not-found error.
                        response.Error(2812, 16, "Could not find stored procedure '" + procedure + "'.");
                    }
                }
                catch (NotSupportedException ex)
                {
                    response.Error(50000, 16, ex.Message);
                    reader.Position = message.Length;
                }
                response.Done(TdsTokenWriter.DoneProcToken, TdsTokenWriter.DoneMore, 0, 0);
            }
        }

        /// <summary>Runs a T-SQL batch on the database file and writes its result sets, row count or error.</summary>
        private void Execute(string text, IDictionary<string, object> parameters, TdsTokenWriter response, byte doneToken)
        {
            // Result tokens are gathered apart and appended only on success, so a failure partway
            // through the batch sends no earlier result sets, as SQL Server would. A SQLite
            // failure carries the generic number 50000, not SQL Server's own numbers, so a caller
            // testing SqlException.Number does not see them.
            var results = new TdsTokenWriter();
            try
            {
                var names = new List<string>();
                using (SqliteCommand command = database.CreateCommand())
                {
                    command.CommandText = TSqlForSqlite.Translate(text, names);
                    foreach (string name in names)
                    {
                        object value;
                        if (!parameters.TryGetValue(name, out value))
                        {
                            response.Error(137, 15, "Must declare the scalar variable \"@" + name + "\".");
                            return;
                        }
                        command.Parameters.AddWithValue("@" + name, value ?? DBNull.Value);
                    }
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        bool anyResultSet = false;
                        do
                        {
                            if (reader.FieldCount > 0)
                            {
                                anyResultSet = true;
                                WriteResultSet(reader, results, doneToken);
                            }
                        }
                        while (reader.NextResult());
                        if (!anyResultSet || reader.RecordsAffected > 0)
                        {
                            // SQL Server sends a DONE for each statement of a batch; here one DONE
                            // closes the whole batch, and it is left out when result sets were
                            // sent and no row changed.
                            results.Done(doneToken, TdsTokenWriter.DoneMore | TdsTokenWriter.DoneCount, CommandCode(text), Math.Max(0, reader.RecordsAffected));
                        }
                    }
                }
                response.Append(results);
            }
            catch (Exception ex)
            {
                // The statement fails, the connection stays: SqlClient raises it as a SqlException.
                response.Error(50000, 16, ex.Message);
            }
        }

        private static void WriteResultSet(SqliteDataReader reader, TdsTokenWriter results, byte doneToken)
        {
            var names = new List<string>();
            var declaredTypes = new List<string>();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                names.Add(reader.GetName(i));
                declaredTypes.Add(reader.GetDataTypeName(i));
            }
            var rows = new List<object[]>();
            while (reader.Read())
            {
                var row = new object[reader.FieldCount];
                for (int i = 0; i < row.Length; i++)
                {
                    row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                }
                rows.Add(row);
            }
            results.ResultSet(names, declaredTypes, rows, doneToken);
        }

        /// <summary>The DONE token's command code of a statement (INSERT, DELETE, UPDATE or another).</summary>
        private static int CommandCode(string text)
        {
            string start = text.TrimStart();
            return start.StartsWith("insert", StringComparison.OrdinalIgnoreCase) ? 0xC3
                : start.StartsWith("delete", StringComparison.OrdinalIgnoreCase) ? 0xC4 : 0xC5;
        }
    }
}
