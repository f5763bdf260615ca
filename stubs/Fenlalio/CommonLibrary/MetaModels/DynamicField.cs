// Stand-in for the maker's framework: a value tied to the name of the metamodel it refers to (part 024's contract notice view
// puts an award's requirement and supplier so).
namespace Fenlalio.CommonLibrary.MetaModels
{
    using System;

    [Serializable]
    public class DynamicField
    {
        public string Metamodel { get; set; }

        public object Value { get; set; }
    }
}
