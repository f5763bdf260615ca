// Stand-in for the product's own code: puts the common data contracts of an init answer into a model (the marketplace's common
// models, beside part 004's community one).
namespace AlneDex.Mvc.Marketplace.Common.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class CommonModelsAdapter
    {
        // A list of choices (the fractions of a year ...): a node per choice, by the framework's enumeration list transform.
        public static NodeBase<TNode> Transform<TNode, TEnum>(NodeBase<TNode> models, CustomListDataContract<TEnum> dataContracts)
            where TNode : EnumValueNodeBase<TEnum>, new()
            where TEnum : struct
        {
            return ModelsAdapterHelper.TransformEnumList(models, dataContracts, dataContract => new TNode { Value = dataContract });
        }
    }
}
