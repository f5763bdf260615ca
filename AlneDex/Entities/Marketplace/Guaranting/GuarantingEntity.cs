// Stand-in for the product's marketplace entities: what the guaranting entities share: a property set
// keeps the value it had before its first change (the entity is then dirty), and columns that may be null are read.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System;
    using System.Data;
    using Fenlalio.CommonLibrary.Entities;

    public abstract class GuarantingEntity : BaseEntity
    {
        protected void Set<TValue>(string propertyName, ref TValue field, TValue value)
        {
            if (!CompareProperty(field, value))
            {
                AddPersistenceValue(propertyName, field);
                field = value;
            }
        }

        protected static long? GetNullableInt64(IDataReader dr, string column)
        {
            int ordinal = dr.GetOrdinal(column);
            return dr.IsDBNull(ordinal) ? (long?)null : Convert.ToInt64(dr.GetValue(ordinal));
        }

        protected static decimal GetDecimal(IDataReader dr, string column)
        {
            return Convert.ToDecimal(dr.GetValue(dr.GetOrdinal(column)));
        }
    }
}
