// Stand-in for the maker's framework namespace CreatechFramework.EntityBase, which cannot be had
// here. It holds only the two attributes that the library's data classes use, with the
// constructors they call, and keeps what the SQL Server stand-in (stubs/SqlServer) reads from them.
using System;

namespace CreatechFramework.EntityBase
{
    /// <summary>
    /// Marks a class as an "ENTITY" (a table in a database) or a "CUSTOM_ENTITY" (rows of given SQL).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CreaEntityAttribute : Attribute
    {
        public CreaEntityAttribute(string name, string type, string database, int option)
        {
            Name = name;
            Database = database;
        }

        public CreaEntityAttribute(string name, string type, string sql)
        {
            Name = name;
            Sql = sql;
        }

        public string Name { get; }

        public string Database { get; }

        /// <summary>
        /// The T-SQL of a "CUSTOM_ENTITY"; null for an "ENTITY".
        /// </summary>
        public string Sql { get; }
    }

    /// <summary>
    /// Maps a property to a column; the ten-argument form makes it a lookup into another table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CreaColumnAttribute : Attribute
    {
        public CreaColumnAttribute(string name, string type, bool nullable, int length, int order)
        {
            Name = name;
        }

        public CreaColumnAttribute(string name, string type, bool nullable, int length, int order,
            bool isRef, string refTable, string refExpression, string localKey, string remoteKey)
            : this(name, type, nullable, length, order)
        {
            RefTable = refTable;
            RefExpression = refExpression;
            LocalKey = localKey;
            RemoteKey = remoteKey;
        }

        public string Name { get; }

        /// <summary>
        /// The table that a lookup reads from; null for a stored column.
        /// </summary>
        public string RefTable { get; }

        public string RefExpression { get; }

        public string LocalKey { get; }

        public string RemoteKey { get; }
    }
}
