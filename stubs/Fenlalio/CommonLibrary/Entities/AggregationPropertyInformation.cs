// Stand-in for the maker's framework: one aggregation (reference to another entity) of an entity.
namespace Fenlalio.CommonLibrary.Entities
{
    using System;

    public class AggregationPropertyInformation
    {
        public string PropertyName { get; set; }

        public Type PropertyType { get; set; }
    }
}
