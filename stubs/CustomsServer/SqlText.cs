/*
 * Turns one SQL Server batch into SQLite statements. Split cuts the batch into statements, and
 * Rewrite maps each of them. Rewrite handles proc_BillCheck and BACKUP DATABASE as whole
 * statements and translates getdate, isnull, datediff and top everywhere else. Mask is used
 * throughout so that quoted text, [names] and comments are never read as SQL.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace CustomsServer
{
    /// <summary>
    /// Splits a SQL Server batch into statements and rewrites the SQL Server forms it uses for SQLite.
    /// </summary>
    internal static class SqlText
    {
        private static readonly string[] Starters = { "select", "insert", "update", "delete", "exec", "execute", "backup" };
        private const RegexOptions Ci = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        /// <summary>
        /// The text with quoted strings and [names] turned into '_' and comments into spaces, same
        /// length, so keywords, parentheses and ';' can be found outside them.
        /// </summary>
        public static string Mask(string sql)
        {
            char[] m = sql.ToCharArray();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                char next = i + 1 < sql.Length ? sql[i + 1] : '\0';
                int end;
                char fill = '_';
                if (c == '\'' || c == '"' || c == '[')
                {
                    char close = c == '[' ? ']' : c;
                    end = i + 1;
                    while (end < sql.Length)
                    {
                        if (sql[end] == close)
                        {
                            if (end + 1 < sql.Length && sql[end + 1] == close)
                            {
                                end += 2;
                                continue;
                            }
                            break;
                        }
                        end++;
                    }
                }
                else if (c == '-' && next == '-')
                {
                    end = sql.IndexOf('\n', i);
                    end = end < 0 ? sql.Length : end;
                    fill = ' ';
                }
                else if (c == '/' && next == '*')
                {
                    end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    end = end < 0 ? sql.Length : end + 1;
                    fill = ' ';
                }
                else
                {
                    i++;
                    continue;
                }
                for (int k = i; k <= end && k < sql.Length; k++)
                {
                    m[k] = fill;
                }
                i = end + 1;
            }
            return new string(m);
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';
        }

        /// <summary>
        /// Statements end at a top-level ';' or where a new statement keyword starts at top level
        /// (except a select after union [all] / except / intersect, or inside insert ... select).
        /// </summary>
        public static List<string> Split(string sql)
        {
            string m = Mask(sql);
            List<string> list = new List<string>();
            int start = 0, depth = 0;
            string first = null, last = null;
            bool values = false;
            for (int i = 0; i < m.Length; i++)
            {
                char c = m[i];
                if (c == '(')
                {
                    depth++;
                }
                else if (c == ')')
                {
                    depth--;
                }
                else if (c == ';' && depth <= 0)
                {
                    Add(list, sql, start, i);
                    start = i + 1;
                    first = last = null;
                    values = false;
                }
                else if (IsWordChar(c) && (i == 0 || !IsWordChar(m[i - 1])))
                {
                    int j = i;
                    while (j < m.Length && IsWordChar(m[j]))
                    {
                        j++;
                    }
                    string word = m.Substring(i, j - i).ToLowerInvariant();
                    if (depth <= 0)
                    {
                        bool joined = word == "select" && (last == "union" || last == "all" || last == "except" || last == "intersect" || (first == "insert" && !values));
                        if (first != null && !joined && Array.IndexOf(Starters, word) >= 0)
                        {
                            Add(list, sql, start, i);
                            start = i;
                            first = null;
                            values = false;
                        }
                        first = first ?? word;
                        last = word;
                        values |= word == "values";
                    }
                    i = j - 1;
                }
            }
            Add(list, sql, start, sql.Length);
            return list;
        }

        private static void Add(List<string> list, string sql, int start, int end)
        {
            string statement = sql.Substring(start, end - start);
            if (Mask(statement).Trim().Length > 0)
            {
                list.Add(statement.Trim());
            }
        }

        /// <summary>
        /// One SQL Server statement as the SQLite statements that do its work.
        /// </summary>
        public static List<string> Rewrite(string sql, IDictionary<string, string> fields, string dbDir)
        {
            List<string> result = new List<string>();
            Match x = Regex.Match(sql, @"^exec(?:ute)?\s+\[?(\w+)\]?\s*(.*)$", Ci);
            if (x.Success)
            {
                List<string> args = Args(x.Groups[2].Value, 0, fields);
                if (!x.Groups[1].Value.Equals("proc_BillCheck", StringComparison.OrdinalIgnoreCase))
                {
                    throw new Exception("unknown procedure: " + x.Groups[1].Value);
                }
                // 审核: a declaration with no lines fails the check (checkstatus '1').
                if (args.Count != 2 || !Regex.IsMatch(args[0], "^CUSTOMS[IO]$", RegexOptions.IgnoreCase))
                {
                    throw new Exception("proc_BillCheck: expected 'CUSTOMSI' or 'CUSTOMSO' and a customsid");
                }
                long id = long.Parse(args[1], CultureInfo.InvariantCulture);
                string lines = "exists (select 1 from customsdetail_datasource where customsid = " + id + ")";
                // The sheet type names the declaration's kind: CUSTOMSI an import (IN), CUSTOMSO an export.
                string kind = args[0].ToUpperInvariant() == "CUSTOMSI" ? " and stype = 'IN'" : " and ifnull(stype, '') <> 'IN'";
                result.Add("update customs_datasource set checkstatus = '1' where customsid = " + id + kind + " and not " + lines);
                result.Add("update customs_datasource set checkstatus = 'Y', checkby = 'system', checkdate = datetime('now','localtime'), billstatus = 'Y' where customsid = " + id + kind + " and " + lines);
                return result;
            }
            // SQL Server writes the backup to the given path and, without WITH INIT, appends a new
            // backup set to an existing file. Here the database name is ignored, only the file
            // name is kept, and the copy is placed next to the database file.
            x = Regex.Match(sql, @"^backup\s+database\s+\[?\w+\]?\s+to\s+disk\s*=\s*(.+?)\s*$", Ci);
            if (x.Success)
            {
                string name = Path.GetFileName(Arg(x.Groups[1].Value, fields).Replace('\\', '/'));
                if (name.Length == 0)
                {
                    throw new Exception("backup: no file name");
                }
                string target = Path.Combine(dbDir, name);
                // Like a new backup set: the file is written anew (VACUUM INTO needs it absent).
                File.Delete(target);
                result.Add("vacuum into '" + target.Replace("'", "''") + "'");
                return result;
            }
            // SQLite's datetime gives text to the second, whereas GETDATE gives a datetime value
            // with milliseconds.
            sql = Replace(sql, @"\bgetdate\s*\(\s*\)", "datetime('now','localtime')");
            sql = Replace(sql, @"\bisnull\s*\(", "ifnull(");
            while ((x = Regex.Match(Mask(sql), @"\bdatediff\s*\(", Ci)).Success)
            {
                int end;
                List<string> args = Args(sql, x.Index + x.Length, null, out end);
                int factor;
                // Only the day, hour, minute and second units are mapped; other units such as
                // month or year throw. The result is elapsed time truncated toward zero, not the
                // count of boundaries crossed that SQL Server gives. For example, from 23:00 one
                // day to 01:00 the next, SQL Server's datediff(day, …) gives 1 and this gives 0.
                switch (args.Count == 3 ? args[0].ToLowerInvariant() : "")
                {
                    case "day": case "dd": case "d": factor = 1; break;
                    case "hour": case "hh": factor = 24; break;
                    case "minute": case "mi": case "n": factor = 1440; break;
                    case "second": case "ss": case "s": factor = 86400; break;
                    default: throw new Exception("datediff: unsupported form " + sql.Substring(x.Index, end + 1 - x.Index));
                }
                string text = "cast((julianday(" + Date(args[2]) + ")-julianday(" + Date(args[1]) + "))*" + factor + " as integer)";
                sql = sql.Substring(0, x.Index) + text + sql.Substring(end + 1);
            }
            // TOP n or TOP (n) becomes a LIMIT at the end of the same select, or at the end of its
            // enclosing parentheses. The PERCENT and WITH TIES forms that SQL Server accepts get
            // no such treatment.
            while ((x = Regex.Match(Mask(sql), @"\bselect\s+(?:distinct\s+)?(top\s*(?:\(\s*(\d+|@p\d+)\s*\)|(\d+|@p\d+)))", Ci)).Success)
            {
                Group top = x.Groups[1];
                string count = x.Groups[2].Success ? x.Groups[2].Value : x.Groups[3].Value;
                string m = Mask(sql);
                int end = top.Index, depth = 0;
                for (; end < m.Length && depth >= 0; end++)
                {
                    depth += m[end] == '(' ? 1 : m[end] == ')' ? -1 : 0;
                }
                end = depth < 0 ? end - 1 : m.Length;
                sql = sql.Substring(0, top.Index) + sql.Substring(top.Index + top.Length, end - top.Index - top.Length).TrimEnd()
                    + " limit " + count + sql.Substring(end);
            }
            result.Add(sql);
            return result;
        }

        private static string Replace(string sql, string pattern, string text)
        {
            MatchCollection found = Regex.Matches(Mask(sql), pattern, Ci);
            for (int i = found.Count - 1; i >= 0; i--)
            {
                sql = sql.Substring(0, found[i].Index) + text + sql.Substring(found[i].Index + found[i].Length);
            }
            return sql;
        }

        /// <summary>A quoted date literal in the form julianday reads.</summary>
        private static string Date(string arg)
        {
            DateTime date;
            if (arg.StartsWith("'") && DateTime.TryParse(arg.Trim('\'').Replace("''", "'"), CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return "'" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            }
            return arg;
        }

        /// <summary>Comma-separated arguments from start up to the closing parenthesis (or the end).</summary>
        private static List<string> Args(string sql, int start, IDictionary<string, string> fields, out int end)
        {
            string m = Mask(sql);
            List<string> args = new List<string>();
            int depth = 0, from = start;
            for (end = start; end < m.Length; end++)
            {
                if (m[end] == '(')
                {
                    depth++;
                }
                else if (m[end] == ')' && depth-- == 0)
                {
                    break;
                }
                else if (m[end] == ',' && depth == 0)
                {
                    args.Add(sql.Substring(from, end - from).Trim());
                    from = end + 1;
                }
            }
            args.Add(sql.Substring(from, Math.Min(end, sql.Length) - from).Trim());
            if (fields != null)
            {
                args = args.ConvertAll(a => Arg(a, fields));
            }
            return args;
        }

        private static List<string> Args(string sql, int start, IDictionary<string, string> fields)
        {
            int end;
            return Args(sql, start, fields, out end);
        }

        /// <summary>The value of a literal or @pN argument.</summary>
        private static string Arg(string arg, IDictionary<string, string> fields)
        {
            string value;
            if (arg.StartsWith("@"))
            {
                if (!fields.TryGetValue(arg.Substring(1), out value))
                {
                    throw new Exception("missing parameter: " + arg);
                }
                return value;
            }
            if (arg.Length >= 2 && arg.StartsWith("'") && arg.EndsWith("'"))
            {
                return arg.Substring(1, arg.Length - 2).Replace("''", "'");
            }
            return arg;
        }
    }
}
