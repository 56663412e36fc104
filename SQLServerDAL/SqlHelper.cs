/*
 * Runs one command per call on a fresh SQLite connection that is disposed before the call returns,
 * so the only state shared between calls is the static ConnectionString. ExecuteNonQuery and
 * ExecuteScalar pass results straight through, and Query maps each row onto a new T.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace SQLServerDAL
{
    public static class SqlHelper
    {
        //每次调用时读取，参数在 SQL 里写作 @0、@1……
        public static string ConnectionString = "Data Source=AssetDB.db";

        private static T Run<T>(string sql, object[] args, Func<SqliteCommand, T> action)
        {
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                // args[i] binds as @i and null becomes DBNull, so a null argument reaches SQL as
                // NULL.
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@" + i, args[i] ?? DBNull.Value);
                // Opened only after binding; the using blocks dispose both objects even if action
                // throws.
                conn.Open();
                return action(cmd);
            }
        }

        public static int ExecuteNonQuery(string sql, params object[] args)
        {
            return Run(sql, args, cmd => cmd.ExecuteNonQuery());
        }

        public static object ExecuteScalar(string sql, params object[] args)
        {
            return Run(sql, args, cmd => cmd.ExecuteScalar());
        }

        //按列名填充 T 的同名属性
        public static List<T> Query<T>(string sql, params object[] args) where T : new()
        {
            return Run(sql, args, cmd =>
            {
                List<T> list = new List<T>();
                using (SqliteDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        T item = new T();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // GetProperty matches the exact, case-sensitive name, and columns with
                            // no matching property are skipped.
                            PropertyInfo p = typeof(T).GetProperty(reader.GetName(i));
                            // NULL leaves the property at its default; Convert.ChangeType cannot
                            // produce a Guid, so Guid properties go through reader.GetGuid.
                            if (p != null && !reader.IsDBNull(i))
                                p.SetValue(item, p.PropertyType == typeof(Guid) ? reader.GetGuid(i) : Convert.ChangeType(reader.GetValue(i), p.PropertyType, CultureInfo.InvariantCulture));
                        }
                        list.Add(item);
                    }
                return list;
            });
        }
    }
}
