// Stand-in for the product's own code: puts the rows of the marketplace query GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSet into the models of part 024's buyer dossier
// workspace grids.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per data contract, added to the given list (a new list when none is given).
        public static NodeBase<GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode> Transform(NodeBase<GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode> list, CustomListDataContract<GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode(Transform((GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModel)null, dc)));
            return list;
        }

        // A row, into the given model (a new one when none is given).
        public static GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModel Transform(GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModel model, GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetDataContract dc)
        {
            model = model ?? new GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModel();
            if (dc == null)
                return model;
            model.ArrivalDateTime.Value = dc.ArrivalDateTime;
            model.ReplyIdentifier.Value = dc.ReplyIdentifier;
            model.CommercialName.Value = dc.CommercialName;
            model.DisplayPartiesIdentification.Value = dc.DisplayPartiesIdentification;
            return model;
        }
    }
}
