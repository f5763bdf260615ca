// Stand-in for the maker's framework: a node holding the ids of the entities a model aggregates (a list of 64-bit integer value nodes).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class AggregationListValueNode : PrimitiveValueNodeCollectionBase<Int64ValueNode, long?>
    {
        // The list as loaded counts as saved: it no longer reads as a change.
        public void MarkAsSaved()
        {
            OriginalValue = Value;
        }

        // The ids taken out of the list since it was loaded (the alert management's removed associations); null until one is.
        public Fenlalio.CommonLibrary.Collections.CustomList<long> RemovedIds { get; set; }
    }
}
