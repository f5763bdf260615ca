// Stand-in for the maker's framework: a field of a model referring to an entity by a dynamic field.
namespace Fenlalio.CommonLibrary.MetaModels
{
    using System;

    [Serializable]
    public class DynamicEntityField
    {
        public DynamicField Value { get; set; }
    }
}
