// Stand-in for the attributes of the SQLite.Net-PCL package, which the registry does not serve:
// only the ones the row classes use, read by SQLiteConnection in this folder.
using System;

namespace SQLite.Net.Attributes
{
    /// <summary>The column is the table's primary key.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute { }

    /// <summary>With PrimaryKey: an integer key that the database numbers itself.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AutoIncrementAttribute : Attribute { }

    /// <summary>The column gets an index.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IndexedAttribute : Attribute { }

    /// <summary>The property has no column.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : Attribute { }
}
