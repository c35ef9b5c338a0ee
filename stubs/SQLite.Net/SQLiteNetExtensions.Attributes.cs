// Stands in for SQLiteNetExtensions (namespace SQLiteNetExtensions.Attributes): a working replacement. The relationship
// attributes read by SQLiteNetExtensions.Extensions; relationship properties are never columns.
using System;

namespace SQLiteNetExtensions.Attributes
{
    /// <summary>Marks the column holding the primary key of a row of ForeignType.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignKeyAttribute : Attribute
    {
        public ForeignKeyAttribute(Type foreignType)
        {
            ForeignType = foreignType;
        }

        public Type ForeignType { get; private set; }
    }

    public abstract class RelationshipAttribute : Attribute
    {
        protected RelationshipAttribute(string foreignKey, string inverseForeignKey, string inverseProperty)
        {
            ForeignKey = foreignKey;
            InverseForeignKey = inverseForeignKey;
            InverseProperty = inverseProperty;
        }

        public string ForeignKey { get; private set; }
        public string InverseForeignKey { get; private set; }
        public string InverseProperty { get; private set; }
    }

    /// <summary>The related row whose primary key is held in this row's ForeignKey property.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class OneToOneAttribute : RelationshipAttribute
    {
        public OneToOneAttribute(string foreignKey = null, string inverseProperty = null)
            : base(foreignKey, null, inverseProperty)
        {
        }
    }

    /// <summary>The rows of the list's item type whose InverseForeignKey property holds this row's primary key.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class OneToManyAttribute : RelationshipAttribute
    {
        public OneToManyAttribute(string inverseForeignKey = null, string inverseProperty = null)
            : base(null, inverseForeignKey, inverseProperty)
        {
        }
    }
}
