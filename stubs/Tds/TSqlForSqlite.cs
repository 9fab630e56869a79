// Part of the loopback TDS endpoint (stand-in for SQL Server, see TdsLoopback): rewrites the T-SQL
// forms that the program sends into SQLite's dialect: [bracketed] and "quoted" identifiers become
// identifiers SQLite cannot mistake for strings, "DELETE table WHERE" gets its FROM, and @parameters,
// whose names T-SQL compares without case, are written in lower case and collected.
using System;
using System.Collections.Generic;
using System.Text;

namespace Torderel.Framework.Data
{
    /// <summary>
    /// Translate walks the batch once. It copies string literals and comments unchanged, so nothing
    /// inside them is rewritten, and it rewrites each identifier, parameter and bare DELETE as it
    /// reaches it. EndOfQuoted, EndOfWord and NextWordIs only find where a token ends.
    /// </summary>
    internal static class TSqlForSqlite
    {
        /// <summary>The SQLite text of a T-SQL batch; <paramref name="parameterNames"/> gets the lower-case names of its parameters.</summary>
        internal static string Translate(string sql, ICollection<string> parameterNames)
        {
            var result = new StringBuilder(sql.Length + 16);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                char next = i + 1 < sql.Length ? sql[i + 1] : '\0';
                int end;
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    end = EndOfQuoted(sql, i, close);
                    if (end < 0)
                    {
                        // Unterminated: SQLite reports it.
                        result.Append(sql, i, sql.Length - i);
                        break;
                    }
                    if (c == '\'')
                    {
                        result.Append(sql, i, end - i);
                    }
                    else
                    {
                        string name = sql.Substring(i + 1, end - i - 2).Replace(new string(close, 2), close.ToString());
                        // For example, [a]]b] gives the name a]b, which contains a bracket, so it
                        // is written as "a]b"; a double quote inside such a name is doubled.
                        result.Append(name.IndexOf(']') < 0 ? "[" + name + "]" : "\"" + name.Replace("\"", "\"\"") + "\"");
                    }
                }
                else if ((c == '-' && next == '-') || (c == '/' && next == '*'))
                {
                    end = c == '-' ? sql.IndexOf('\n', i) : sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    end = end < 0 ? sql.Length : end + (c == '-' ? 1 : 2);
                    result.Append(sql, i, end - i);
                }
                else if (c == '@' && IsWordChar(next))
                {
                    end = EndOfWord(sql, i + 1);
                    string name = sql.Substring(i + 1, end - i - 1).ToLowerInvariant();
                    if (!parameterNames.Contains(name))
                    {
                        parameterNames.Add(name);
                    }
                    result.Append('@').Append(name);
                }
                else if (IsWordChar(c))
                {
                    end = EndOfWord(sql, i);
                    result.Append(sql, i, end - i);
                    if (string.Compare(sql, i, "delete", 0, end - i, StringComparison.OrdinalIgnoreCase) == 0 && end - i == 6
                        && !NextWordIs(sql, end, "from"))
                    {
                        result.Append(" FROM");
                    }
                }
                else
                {
                    end = i + 1;
                    result.Append(c);
                }
                i = end;
            }
            return result.ToString();
        }

        private static int EndOfQuoted(string sql, int start, char close)
        {
            for (int i = start + 1; i < sql.Length; i++)
            {
                if (sql[i] == close)
                {
                    if (i + 1 < sql.Length && sql[i + 1] == close)
                    {
                        i++;
                        continue;
                    }
                    return i + 1;
                }
            }
            return -1;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';
        }

        private static int EndOfWord(string sql, int start)
        {
            int i = start;
            while (i < sql.Length && IsWordChar(sql[i]))
            {
                i++;
            }
            return i;
        }

        private static bool NextWordIs(string sql, int start, string word)
        {
            int i = start;
            while (i < sql.Length && char.IsWhiteSpace(sql[i]))
            {
                i++;
            }
            int end = EndOfWord(sql, i);
            return end - i == word.Length && string.Compare(sql, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0;
        }
    }
}
