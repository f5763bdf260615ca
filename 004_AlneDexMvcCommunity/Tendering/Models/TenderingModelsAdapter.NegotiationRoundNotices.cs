// Beside src/: the transform of the negotiation round notices of a buyer's dossier (part 024's negotiation notices widget), which no
// TenderingModelsAdapter piece holds; written as the src pieces write theirs.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// A null or empty dcs returns the given list untouched, even when it is null. Otherwise a
        /// null list is created, HasMoreChildNodes is taken from dcs.HasMoreEntities, and one row
        /// node per contract is appended holding only UniqueIdentifier and Reference.
        /// </summary>
        public static NodeBase<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetDataContract dc in dcs.Items)
                {
                    // Each contract gets a fresh model and node, and rows already in the list are
                    // not matched. A list of 2 rows given 3 contracts ends with 5, and calling
                    // twice with the same contracts appends them twice.
                    var model = new GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModel();
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.Reference.Value = dc.Reference;
                    list.AddChildNode(new GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode(model));
                }
            }
            return list;
        }
    }
}
