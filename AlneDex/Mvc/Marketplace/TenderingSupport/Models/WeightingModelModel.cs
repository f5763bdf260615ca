// Stand-in for the product's own code: a weighting model of an evaluation system (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

    [Serializable]
    public class WeightingModelModel : WeightingModelModelGenerated
    {
        // The item of the given id, at any depth of the tree; null when none has it.
        public WeightingItemModelValueNode GetSubItemById(long id)
        {
            return Items.HasValue ? Find(Items.Value, id) : null;
        }

        private static WeightingItemModelValueNode Find(System.Collections.Generic.IEnumerable<WeightingItemModelValueNode> nodes, long id)
        {
            foreach (WeightingItemModelValueNode node in nodes)
            {
                if (!node.HasValue)
                    continue;
                if (node.Value.Id.Value == id)
                    return node;
                WeightingItemModelValueNode found = node.Value.SubItems.HasValue ? Find(node.Value.SubItems.Value, id) : null;
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
