// Stand-in for the product's own code: puts the marketplace queries that the buyer work area (part 024) reloads into its models: the
// negotiation requests of its request, its dossier's related dossiers and its request's amendments.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per negotiation request, added to the given list (a new list when none is given).
        public static NodeBase<GetNegotiationRequestsByPPIQueryResultSetModelValueNode> Transform(NodeBase<GetNegotiationRequestsByPPIQueryResultSetModelValueNode> list, CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetNegotiationRequestsByPPIQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetNegotiationRequestsByPPIQueryResultSetDataContract dc in dcs)
            {
                var model = new GetNegotiationRequestsByPPIQueryResultSetModel();
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.Reference.Value = dc.Reference;
                model.Name.Value = dc.Name;
                model.Round.Value = dc.Round;
                model.State.Value = dc.State;
                model.CreateDate.Value = dc.CreateDate;
                model.ApprovalDate.Value = dc.ApprovalDate;
                list.AddChildNode(new GetNegotiationRequestsByPPIQueryResultSetModelValueNode(model));
            }
            return list;
        }

        // A row per related dossier, added to the given list (a new list when none is given).
        public static NodeBase<GetBuyerDossierChildrenQueryResultSetModelValueNode> Transform(NodeBase<GetBuyerDossierChildrenQueryResultSetModelValueNode> list, CustomListDataContract<GetBuyerDossierChildrenQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetBuyerDossierChildrenQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetBuyerDossierChildrenQueryResultSetDataContract dc in dcs)
            {
                var model = new GetBuyerDossierChildrenQueryResultSetModel();
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.Reference.Value = dc.Reference;
                model.Description.Value = dc.Description;
                list.AddChildNode(new GetBuyerDossierChildrenQueryResultSetModelValueNode(model));
            }
            return list;
        }

        // A row per amendment, added to the given list (a new list when none is given).
        public static NodeBase<GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract dc in dcs)
            {
                var model = new GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModel();
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.State.Value = dc.State;
                model.BaseState.Value = dc.BaseState;
                model.ProfileDocUniqueName.Value = dc.ProfileDocUniqueName;
                model.EffectiveDate.Value = dc.EffectiveDate;
                model.DispatchText.Value = dc.DispatchText;
                list.AddChildNode(new GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode(model));
            }
            return list;
        }
    }
}
