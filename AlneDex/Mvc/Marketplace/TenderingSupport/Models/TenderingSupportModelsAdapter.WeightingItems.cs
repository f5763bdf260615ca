// Stand-in for the product's own code: the items of a weighting model (part 001's weighting model edit screen), each with its
// sub-items, from the service's contracts (a new model or list when none is given) and back.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingSupportModelsAdapter
    {
        public static WeightingItemModel Transform(WeightingItemModel model, WeightingItemDataContract dc)
        {
            // The given model is filled in place. A null contract returns it unchanged, so a
            // caller can pass the screen's model and keep it when the service sends nothing.
            model = model ?? new WeightingItemModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Level.Value = dc.Level;
            model.Depth.Value = dc.Depth;
            model.WeightPercentage.Value = dc.WeightPercentage;
            model.CriterionId.Value = dc.CriterionId;
            model.Descriptor.Value = dc.Descriptor;
            model.DefaultLanguage.Value = dc.DefaultLanguage;
            // Sub-items always get a new list from the list overload below, which calls back into
            // this method for each one, so the tree is rebuilt to the depth the contracts nest.
            model.SubItems.Value = Transform((NodeBase<WeightingItemModelValueNode>)null, dc.SubItems);
            return model;
        }

        public static NodeBase<WeightingItemModelValueNode> Transform(NodeBase<WeightingItemModelValueNode> list, CustomListDataContract<WeightingItemDataContract> dcs)
        {
            // TransformModels appends to the given list and copies the answer's "more" flag, so a
            // list that already has nodes gets the new nodes after them.
            return TransformModels(list, dcs, dc => new WeightingItemModelValueNode(Transform((WeightingItemModel)null, dc)));
        }

        public static WeightingItemDataContract Transform(this WeightingItemModel model)
        {
            if (model == null)
                return null;
            // SubItems goes through the list overload below, which gives null rather than an empty
            // list when the model has no sub-item list.
            return new WeightingItemDataContract
            {
                Id = model.Id.Value, UniqueIdentifier = model.UniqueIdentifier.Value, Level = model.Level.Value, Depth = model.Depth.Value,
                WeightPercentage = model.WeightPercentage.Value, CriterionId = model.CriterionId.Value, Descriptor = model.Descriptor.Value,
                DefaultLanguage = model.DefaultLanguage.Value, SubItems = Transform(model.SubItems.Value),
            };
        }

        public static CustomListDataContract<WeightingItemDataContract> Transform(this NodeBase<WeightingItemModelValueNode> list)
        {
            // This gives one contract per child node, in order. A node with no model gives a null
            // entry, because the item transform returns null for a null model.
            return TransformList(list, node => Transform(node.Value));
        }
    }
}
