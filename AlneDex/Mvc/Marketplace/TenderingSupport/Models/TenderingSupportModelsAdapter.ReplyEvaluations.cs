// Stand-in for the product's own code: puts the evaluations of a reply, as the init answer of part 024's ride display gives them,
// into their list.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingSupportModelsAdapter
    {
        // A node per evaluation added to the given list (a new one when none is given); the contract carries no member the model
        // holds, so each node's model stays empty.
        public static NodeBase<ReplyEvaluationSearchQueryResultSetModelValueNode> Transform(NodeBase<ReplyEvaluationSearchQueryResultSetModelValueNode> list, CustomListDataContract<ReplyEvaluationSearchQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<ReplyEvaluationSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (ReplyEvaluationSearchQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new ReplyEvaluationSearchQueryResultSetModelValueNode(new ReplyEvaluationSearchQueryResultSetModel()));
            return list;
        }
    }
}
