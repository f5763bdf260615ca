// Stand-in for the maker's framework: which properties of one entity type an Equals compares.
namespace Fenlalio.CommonLibrary.Entities
{
    using System;
    using System.Collections.Generic;

    public class BaseEntityComparisonOptions
    {
        public BaseEntityComparisonOptions(Type entityType)
        {
            EntityType = entityType;
            CompareAllValues = true;
            PropertiesToIgnore = new List<string>();
        }

        public Type EntityType { get; private set; }

        /// <summary>False leaves out the codes (ids) of the compared entities.</summary>
        public bool CompareAllValues { get; set; }

        public List<string> PropertiesToIgnore { get; private set; }

        public bool ShouldCompare(string propertyName)
        {
            return !PropertiesToIgnore.Contains(propertyName);
        }
    }
}
