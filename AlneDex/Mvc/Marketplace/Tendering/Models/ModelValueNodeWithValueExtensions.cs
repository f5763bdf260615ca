// Stand-in for the product's own code: the value of a model's node read as its generated base, as part 024's request settings dialog
// of an amendment reads the amendment's financial settings (Model.CurrentAmendment.WithValue<RequestAmendmentModel,
// RequestAmendmentModelGenerated, INode>().FinancialSettings.WithValue<...>()...): the model, its generated base and the kind of node
// the chain reads are named, the node's model is answered as its base (none while the node holds none).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public static class ModelValueNodeWithValueExtensions
    {
        public static TGenerated WithValue<TModel, TGenerated, TNode>(this MVCModelValueNodeBase<TModel> node)
            where TModel : IMVCModel, TGenerated
            where TNode : INode
        {
            return node.Value;
        }
    }
}
