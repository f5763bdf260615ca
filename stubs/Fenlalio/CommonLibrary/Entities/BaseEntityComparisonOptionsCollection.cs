// Stand-in for the maker's framework: comparison options, one per entity type.
namespace Fenlalio.CommonLibrary.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class BaseEntityComparisonOptionsCollection : List<BaseEntityComparisonOptions>
    {
        public BaseEntityComparisonOptions GetOptionsForType(Type entityType)
        {
            return this.FirstOrDefault(o => o.EntityType == entityType);
        }
    }
}
