// Stand-in for the product's own code: puts the replies of an opportunity dossier, its award contracts and its sales contracts, as
// the init answers of part 024's opportunity work area and opportunity dossier work area give them, into their models.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The dossier's replies: a node per reply added to the given list (a new one when none is given).
        public static NodeBase<OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode> Transform(NodeBase<OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode> models, CustomListDataContract<OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode(Transform(new OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel(), dataContract)));
            return models;
        }

        // A reply of the dossier: the data contract's values set on the given model.
        public static OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel Transform(OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel model, OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetDataContract dataContract)
        {
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.RequestUniqueIdentifier.Value = dataContract.RequestUniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.StateLabel.Value = dataContract.StateLabel;
            model.SubmissionDateTime.Value = dataContract.SubmissionDateTime;
            model.BuyerState.Value = dataContract.BuyerState;
            model.BuyerStateExtraInfo.Value = dataContract.BuyerStateExtraInfo;
            model.HasFeedback.Value = dataContract.HasFeedback;
            model.IsCopyProposalActionAvailable.Value = dataContract.IsCopyProposalActionAvailable;
            return model;
        }

        // The contracts awarded to the supplier: a node per contract added to the given list (a new one when none is given).
        public static NodeBase<GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode> Transform(NodeBase<GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode> models, CustomListDataContract<GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetDataContract dataContract in dataContracts)
            {
                var model = new GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModel();
                model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
                model.ProfileDocUniqueName.Value = dataContract.ProfileDocUniqueName;
                model.State.Value = dataContract.State;
                model.CreationDate.Value = dataContract.CreationDate;
                model.IsCounterProposal.Value = dataContract.IsCounterProposal;
                models.AddChildNode(new GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode(model));
            }
            return models;
        }

        // The supplier's sales contracts of the dossier: a node per contract added to the given list (a new one when none is given).
        public static NodeBase<SalesContractByOpportunityDossierQueryResultSetModelValueNode> Transform(NodeBase<SalesContractByOpportunityDossierQueryResultSetModelValueNode> models, CustomListDataContract<SalesContractByOpportunityDossierQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<SalesContractByOpportunityDossierQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (SalesContractByOpportunityDossierQueryResultSetDataContract dataContract in dataContracts)
            {
                var model = new SalesContractByOpportunityDossierQueryResultSetModel();
                model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
                model.Reference.Value = dataContract.Reference;
                model.CreateDate.Value = dataContract.CreateDate;
                models.AddChildNode(new SalesContractByOpportunityDossierQueryResultSetModelValueNode(model));
            }
            return models;
        }
    }
}
