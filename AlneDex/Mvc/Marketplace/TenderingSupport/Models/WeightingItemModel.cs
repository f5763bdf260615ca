// Stand-in for the product's own code: an item of a weighting model (a criterion and its weight; part 001's weighting model edit
// screen lists them in its tree: a parent item has sub-items and a description, a leaf names a criterion).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    [Serializable]
    public class WeightingItemModel : MVCEntityModelBase, IMVCViewFlatTreeNode
    {
        public WeightingItemModel()
        {
            // An item made on the screen is not stored yet: it gets a temporary id (its row's buttons send it) and a new code, so its
            // row and the row's controls have their own ids.
            Id = GenerateRandomId();
            AddChildNode(UniqueIdentifier = new StringValueNode(Guid.NewGuid().ToString("N")));
            AddChildNode(Level = new StringValueNode());
            AddChildNode(Depth = new Int32ValueNode());
            AddChildNode(WeightPercentage = new DecimalValueNode());
            AddChildNode(CriterionId = new Int64ValueNode());
            AddChildNode(Descriptor = new MultiLanguageStringValueNode());
            AddChildNode(DefaultLanguage = new StringValueNode());
            AddChildNode(SubItems = new WeightingItemModelValueNodeCollectionValueNode());
        }

        // The item's code in the tree (its row's key).
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Level { get; set; }

        public Int32ValueNode Depth { get; set; }

        public DecimalValueNode WeightPercentage { get; set; }

        // The criterion a leaf weights; a parent has none and is described in each language.
        public Int64ValueNode CriterionId { get; set; }

        public MultiLanguageStringValueNode Descriptor { get; set; }

        public StringValueNode DefaultLanguage { get; set; }

        public WeightingItemModelValueNodeCollectionValueNode SubItems { get; set; }

        public string GetFlatTreeUniqueCode()
        {
            return UniqueIdentifier.Value;
        }
    }
}
