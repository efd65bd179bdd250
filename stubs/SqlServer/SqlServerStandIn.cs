// Stand-in for SQL Server, and for the framework's reading of the CreaEntity and CreaColumn
// attributes. SQL Server is not on these machines: the work is handed on to SQLite
// (Microsoft.Data.Sqlite), in memory, with OKUL_SERVIS and IXDETEC as attached databases, after
// a rewrite of just the T-SQL forms that this project's SQL uses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using CreatechFramework.EntityBase;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public class SqlServerStandIn : IDisposable
    {
        private readonly SqliteConnection connection = new SqliteConnection("Data Source=:memory:");

        /// <summary>
        /// OKUL_SERVIS is attached first, so that unqualified table names find it before IXDETEC.
        /// </summary>
        public SqlServerStandIn(string schemaSql)
        {
            connection.Open();
            Execute("ATTACH DATABASE ':memory:' AS OKUL_SERVIS");
            Execute("ATTACH DATABASE ':memory:' AS IXDETEC");
            Execute(schemaSql);
        }

        private void Execute(string sql, params (string Name, object Value)[] parameters)
        {
            using (var command = Command(sql, parameters))
                command.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts the entity's stored columns; lookups and properties without CreaColumn stay out.
        /// </summary>
        public void Insert<T>(T entity)
        {
            var entityAttribute = typeof(T).GetCustomAttribute<CreaEntityAttribute>();
            InsertRow($"{entityAttribute.Database}.dbo.{entityAttribute.Name}", Columns(typeof(T))
                .Where(c => c.Column.RefTable == null).Select(c => (c.Column.Name, c.Property.GetValue(entity))).ToArray());
        }

        /// <summary>
        /// Inserts one row of the named columns' values into a table, such as one that no entity maps.
        /// </summary>
        public void InsertRow(string table, params (string Name, object Value)[] values)
        {
            Execute($"INSERT INTO {table} ({string.Join(", ", values.Select(v => v.Name))}) " +
                $"VALUES ({string.Join(", ", values.Select(v => "@" + v.Name))})", values);
        }

        /// <summary>
        /// For an ENTITY, every row of its table with its lookups; for a CUSTOM_ENTITY, the rows of
        /// its SQL. Each column fills the property whose CreaColumn has its name; NULL leaves it unset.
        /// </summary>
        public List<T> Select<T>(params (string Name, object Value)[] parameters) where T : new()
        {
            var entityAttribute = typeof(T).GetCustomAttribute<CreaEntityAttribute>();
            var columns = Columns(typeof(T));
            var sql = entityAttribute.Sql ??
                $"SELECT {string.Join(", ", columns.Select(c => Column(entityAttribute, c.Column)))} " +
                $"FROM {entityAttribute.Database}.dbo.{entityAttribute.Name}";
            var rows = new List<T>();
            using (var command = Command(sql, parameters))
            using (var reader = command.ExecuteReader())
            {
                var properties = Enumerable.Range(0, reader.FieldCount)
                    .Select(i => columns.FirstOrDefault(c => c.Column.Name == reader.GetName(i)).Property)
                    .ToArray();
                while (reader.Read())
                {
                    var row = new T();
                    for (var i = 0; i < reader.FieldCount; i++)
                        if (properties[i] != null && !reader.IsDBNull(i))
                            properties[i].SetValue(row, Convert.ChangeType(reader.GetValue(i),
                                Nullable.GetUnderlyingType(properties[i].PropertyType) ?? properties[i].PropertyType,
                                CultureInfo.InvariantCulture));
                    rows.Add(row);
                }
            }
            return rows;
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        private static List<(PropertyInfo Property, CreaColumnAttribute Column)> Columns(Type type)
        {
            return type.GetProperties()
                .Select(p => (Property: p, Column: p.GetCustomAttribute<CreaColumnAttribute>()))
                .Where(c => c.Column != null)
                .ToList();
        }

        /// <summary>
        /// A stored column by its name; a lookup as its expression over the row of its table whose
        /// remote key equals this row's local key, in the entity's database.
        /// </summary>
        private static string Column(CreaEntityAttribute entity, CreaColumnAttribute column)
        {
            return column.RefTable == null
                ? column.Name
                : $"(SELECT {column.RefExpression} FROM {entity.Database}.dbo.{column.RefTable} " +
                  $"WHERE {column.RemoteKey} = {entity.Name}.{column.LocalKey}) AS {column.Name}";
        }

        private SqliteCommand Command(string sql, (string Name, object Value)[] parameters)
        {
            var command = connection.CreateCommand();
            command.CommandText = ForSqlite(sql);
            foreach (var (name, value) in parameters)
                command.Parameters.AddWithValue("@" + name, value ?? DBNull.Value);
            return command;
        }

        /// <summary>
        /// Rewrites the T-SQL forms that the schema, the given SQL and the lookups use.
        /// </summary>
        private static string ForSqlite(string sql)
        {
            sql = Regex.Replace(sql, @"\b(\w+)\.dbo\.", "$1.", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"'[^']*'|\+", m => m.Value == "+" ? "||" : m.Value);
            sql = Regex.Replace(sql, @"convert\s*\(\s*varchar\s*,\s*([^,()]+?)\s*,\s*(104|108)\s*\)",
                m => $"strftime('{(m.Groups[2].Value == "104" ? "%d.%m.%Y" : "%H:%M:%S")}', {m.Groups[1].Value})",
                RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"NVARCHAR\(MAX\)", "NVARCHAR", RegexOptions.IgnoreCase);
            // SELECT TOP n ... becomes SELECT ... LIMIT n, put where that SELECT ends: at the
            // parenthesis that closes its subquery, or at the end of the text.
            for (Match top; (top = Regex.Match(sql, @"\bSELECT\s+TOP\s+(\d+)\s", RegexOptions.IgnoreCase)).Success;)
            {
                var end = top.Index + top.Length;
                for (var depth = 0; end < sql.Length && (depth > 0 || sql[end] != ')'); end++)
                    depth += sql[end] == '(' ? 1 : sql[end] == ')' ? -1 : 0;
                sql = sql.Substring(0, top.Index) + "SELECT " +
                    sql.Substring(top.Index + top.Length, end - top.Index - top.Length) +
                    " LIMIT " + top.Groups[1].Value + sql.Substring(end);
            }
            return sql;
        }
    }
}
