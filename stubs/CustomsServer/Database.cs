/*
 * Runs the SQL Server text that the services send against one SQLite file, which is built from the
 * script the first time it is opened. Every public call takes one lock, so calls never overlap.
 * SqlText splits and rewrites each batch before it runs. The id counter, bill numbers and fee
 * extraction each run in their own transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace CustomsServer
{
    /// <summary>
    /// The SQLite database and the server-side work on it. One connection; calls run one at a time.
    /// </summary>
    internal class Database
    {
        private readonly SqliteConnection conn;
        private readonly string dir;
        private readonly object gate = new object();

        public Database(string path, string script)
        {
            bool fresh = !File.Exists(path);
            dir = Path.GetDirectoryName(path);
            conn = new SqliteConnection("Data Source=" + path);
            conn.Open();
            if (fresh)
            {
                try
                {
                    using (SqliteTransaction tx = conn.BeginTransaction())
                    using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(script), conn, tx))
                    {
                        cmd.ExecuteNonQuery();
                        tx.Commit();
                    }
                }
                catch
                {
                    conn.Close();
                    File.Delete(path);
                    throw;
                }
            }
        }

        /// <summary>One table per statement that returns columns: Table, Table1, ...</summary>
        public DataSet Query(string sql, Dictionary<string, string> fields)
        {
            DataSet ds = new DataSet();
            Run(sql, fields, ds);
            return ds;
        }

        /// <summary>Runs every statement; returns the rows they affected.</summary>
        public int Execute(string sql, Dictionary<string, string> fields)
        {
            return Run(sql, fields, null);
        }

        private int Run(string sql, Dictionary<string, string> fields, DataSet ds)
        {
            lock (gate)
            {
                List<string> statements = new List<string>();
                foreach (string statement in SqlText.Split(sql))
                {
                    statements.AddRange(SqlText.Rewrite(statement, fields, dir));
                }
                // VACUUM cannot run inside a transaction; every other batch is all or nothing.
                bool vacuum = statements.Exists(s => s.StartsWith("vacuum", StringComparison.OrdinalIgnoreCase));
                // SQL Server in autocommit mode commits each statement of a batch on its own. Here
                // the whole batch commits or rolls back together, so one failing statement also
                // undoes the statements that ran before it.
                SqliteTransaction tx = vacuum ? null : conn.BeginTransaction();
                try
                {
                    int total = 0;
                    foreach (string statement in statements)
                    {
                        using (SqliteCommand cmd = new SqliteCommand(statement, conn, tx))
                        {
                            foreach (Match m in Regex.Matches(SqlText.Mask(statement), @"@p\d+"))
                            {
                                if (!cmd.Parameters.Contains(m.Value))
                                {
                                    string value;
                                    if (!fields.TryGetValue(m.Value.Substring(1), out value))
                                    {
                                        throw new Exception("missing parameter: " + m.Value);
                                    }
                                    cmd.Parameters.Add(new SqliteParameter(m.Value, value));
                                }
                            }
                            using (SqliteDataReader reader = cmd.ExecuteReader())
                            {
                                if (reader.FieldCount > 0)
                                {
                                    if (ds != null)
                                    {
                                        ds.Tables.Add(Table(reader, ds.Tables.Count == 0 ? "Table" : "Table" + ds.Tables.Count));
                                    }
                                }
                                else if (!vacuum)
                                {
                                    total += Math.Max(0, reader.RecordsAffected);
                                }
                            }
                        }
                    }
                    if (tx != null)
                    {
                        tx.Commit();
                    }
                    return total;
                }
                catch
                {
                    if (tx != null)
                    {
                        tx.Rollback();
                    }
                    throw;
                }
                finally
                {
                    if (tx != null)
                    {
                        tx.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Columns take their declared types; a computed column takes the type of its values.
        /// </summary>
        private static DataTable Table(SqliteDataReader reader, string name)
        {
            int n = reader.FieldCount;
            Type[] types = new Type[n];
            for (int i = 0; i < n; i++)
            {
                types[i] = reader.GetDataTypeName(i) == "" || reader.GetFieldType(i) == typeof(object) ? null : reader.GetFieldType(i);
            }
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] values = new object[n];
                reader.GetValues(values);
                rows.Add(values);
            }
            DataTable table = new DataTable(name);
            for (int i = 0; i < n; i++)
            {
                string column = reader.GetName(i);
                column = column == "" ? "Column" + (i + 1) : column;
                string unique = column;
                for (int k = 1; table.Columns.Contains(unique); k++)
                {
                    unique = column + k;
                }
                table.Columns.Add(unique, types[i] ?? ValueType(rows, i));
            }
            foreach (object[] values in rows)
            {
                table.Rows.Add(values);
            }
            return table;
        }

        /// <summary>
        /// A column that SQLite reports with no declared type, such as an expression, is typed from
        /// its values. A single CLR type is kept as it is, a mix of numbers becomes double, and any
        /// other mix or an all-null column becomes string. SQL Server instead reports one type per
        /// result column from the query itself.
        /// </summary>
        private static Type ValueType(List<object[]> rows, int i)
        {
            Type found = null;
            foreach (object[] values in rows)
            {
                if (values[i] == null || values[i] == DBNull.Value)
                {
                    continue;
                }
                Type type = values[i].GetType();
                if (found == null || found == type)
                {
                    found = type;
                }
                else
                {
                    found = IsNumber(found) && IsNumber(type) ? typeof(double) : typeof(string);
                }
            }
            return found ?? typeof(string);
        }

        private static bool IsNumber(Type type)
        {
            return type == typeof(long) || type == typeof(int) || type == typeof(double) || type == typeof(decimal);
        }

        private SqliteCommand Command(SqliteTransaction tx, string sql, params object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn, tx);
            for (int i = 0; i < args.Length; i++)
            {
                cmd.Parameters.Add(new SqliteParameter("@a" + i, args[i]));
            }
            return cmd;
        }

        private object Scalar(SqliteTransaction tx, string sql, params object[] args)
        {
            using (SqliteCommand cmd = Command(tx, sql, args))
            {
                object value = cmd.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        private void NonQuery(SqliteTransaction tx, string sql, params object[] args)
        {
            using (SqliteCommand cmd = Command(tx, sql, args))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Counter kept in sys_tableid; a table with no counter starts above 1000 and above its own ids.
        /// </summary>
        public long NextTableId(string table)
        {
            lock (gate)
            {
                using (SqliteTransaction tx = conn.BeginTransaction())
                {
                    long id = NextId(tx, table);
                    tx.Commit();
                    return id;
                }
            }
        }

        private long NextId(SqliteTransaction tx, string table)
        {
            object last = Scalar(tx, "select lastid from sys_tableid where tablename = @a0", table);
            long next = (last == null ? 1000 : Convert.ToInt64(last)) + 1;
            object real = Scalar(tx, "select name from sqlite_master where type = 'table' and name = @a0 collate nocase", table);
            if (real != null)
            {
                object max = Scalar(tx, "select max(rowid) from [" + real + "]");
                next = Math.Max(next, max == null ? 0 : Convert.ToInt64(max) + 1);
            }
            NonQuery(tx, "insert or replace into sys_tableid (tablename, lastid) values (@a0, @a1)", table, next);
            return next;
        }

        /// <summary>type + yyyyMMdd + a 4-digit sequence of that type and day (sys_billno).</summary>
        public string NextBillNo(string type)
        {
            lock (gate)
            {
                using (SqliteTransaction tx = conn.BeginTransaction())
                {
                    string day = DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                    object last = Scalar(tx, "select lastno from sys_billno where billtype = @a0 and billdate = @a1", type, day);
                    long next = (last == null ? 0 : Convert.ToInt64(last)) + 1;
                    NonQuery(tx, "insert or replace into sys_billno (billtype, billdate, lastno) values (@a0, @a1, @a2)", type, day, next);
                    tx.Commit();
                    return type + day + next.ToString("0000", CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// 费用提取: the declaration's charges are replaced by one per get_formula row, priced by the
        /// total qty of its lines.
        /// </summary>
        public void ExtractFees(long customsid, string username)
        {
            lock (gate)
            {
                using (SqliteTransaction tx = conn.BeginTransaction())
                {
                    if (Convert.ToInt64(Scalar(tx, "select count(*) from customs_datasource where customsid = @a0", customsid)) == 0)
                    {
                        throw new Exception("no declaration with customsid " + customsid);
                    }
                    object stype = Scalar(tx, "select stype from customs_datasource where customsid = @a0", customsid);
                    string sheettype = Convert.ToString(stype) == "IN" ? "CUSTOMSI" : "CUSTOMSO";
                    NonQuery(tx, "delete from charges_datasource where sourcekey = @a0 and sheettype = @a1", customsid, sheettype);
                    decimal qty = Convert.ToDecimal(Scalar(tx, "select ifnull(sum(qty), 0) from customsdetail_datasource where customsid = @a0", customsid), CultureInfo.InvariantCulture);
                    List<KeyValuePair<string, decimal>> fees = new List<KeyValuePair<string, decimal>>();
                    using (SqliteCommand cmd = Command(tx, "select feename, ifnull(price, 0) from get_formula order by rowid"))
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            fees.Add(new KeyValuePair<string, decimal>(Convert.ToString(reader.GetValue(0)), Convert.ToDecimal(reader.GetValue(1), CultureInfo.InvariantCulture)));
                        }
                    }
                    foreach (KeyValuePair<string, decimal> fee in fees)
                    {
                        NonQuery(tx, "insert into charges_datasource (chargeid, sourcekey, sheettype, feename, amount, createby, createdate) values (@a0, @a1, @a2, @a3, @a4, @a5, datetime('now', 'localtime'))",
                            NextId(tx, "charges_datasource"), customsid, sheettype, fee.Key, (double)(fee.Value * qty), username);
                    }
                    tx.Commit();
                }
            }
        }
    }
}
