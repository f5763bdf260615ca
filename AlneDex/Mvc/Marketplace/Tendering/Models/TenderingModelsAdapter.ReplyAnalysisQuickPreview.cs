// Stand-in for the product's own code: puts the replies of the marketplace quick preview search of a buyer dossier into the models of
// the dossier's quick preview (part 024). Neither side names a member of a reply yet: each reply becomes a row of the list.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per reply, added to the given list (a new list when none is given).
        public static NodeBase<ReplyAnalysisQuickPreviewSearchQueryResultSetModelValueNode> Transform(NodeBase<ReplyAnalysisQuickPreviewSearchQueryResultSetModelValueNode> list, CustomListDataContract<ReplyAnalysisQuickPreviewSearchQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<ReplyAnalysisQuickPreviewSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ReplyAnalysisQuickPreviewSearchQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new ReplyAnalysisQuickPreviewSearchQueryResultSetModelValueNode(Transform((ReplyAnalysisQuickPreviewSearchQueryResultSetModel)null, dc)));
            return list;
        }

        // A reply, into the given model (a new one when none is given).
        public static ReplyAnalysisQuickPreviewSearchQueryResultSetModel Transform(ReplyAnalysisQuickPreviewSearchQueryResultSetModel model, ReplyAnalysisQuickPreviewSearchQueryResultSetDataContract dc)
        {
            return model ?? new ReplyAnalysisQuickPreviewSearchQueryResultSetModel();
        }
    }
}
