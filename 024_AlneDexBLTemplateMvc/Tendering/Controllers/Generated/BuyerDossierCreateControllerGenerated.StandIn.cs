// Stand-in for the product's own code: the piece of the generated buyer dossier creation controller that fills its model from the
// business-line Tendering service's InitBuyerDossierCreateModel answer (the first commit's pieces call FillModel, and the screen's
// controller overrides it, but no piece holds it).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering;

    public abstract partial class BuyerDossierCreateControllerGenerated
    {
        // What the answer holds overwrites the model; a member the answer leaves empty leaves the model's as it is.
        protected virtual void FillModel(InitBuyerDossierCreateModelResponseMessage resp)
        {
            if (resp == null)
                return;
            if (resp.CurrentStep != null) Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, resp.CurrentStep);
            if (resp.CurrentDossier != null) AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, resp.CurrentDossier);
            if (resp.TaskApprovalModelKey != null) Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
            if (resp.EProcurementProfile != null) Model.EProcurementProfile.Value = resp.EProcurementProfile;
            if (resp.BusinessOperationName != null) Model.BusinessOperationName.Value = resp.BusinessOperationName;
            if (resp.BusinessOperationStartIndex != null) Model.BusinessOperationStartIndex.Value = resp.BusinessOperationStartIndex;
            if (resp.BusinessOperationEndIndex != null) Model.BusinessOperationEndIndex.Value = resp.BusinessOperationEndIndex;
            if (resp.BusinessOperationPageNumber != null) Model.BusinessOperationPageNumber.Value = resp.BusinessOperationPageNumber;
            if (resp.RelatedDossierStartIndex != null) Model.RelatedDossierStartIndex.Value = resp.RelatedDossierStartIndex;
            if (resp.RelatedDossierEndIndex != null) Model.RelatedDossierEndIndex.Value = resp.RelatedDossierEndIndex;
            if (resp.BuyerDossierPageNumber != null) Model.BuyerDossierPageNumber.Value = resp.BuyerDossierPageNumber;
            if (resp.UsingTeams != null) Model.UsingTeams.Value = resp.UsingTeams;
            if (resp.OriginalProcTeamId != null) Model.OriginalProcTeamId.Value = resp.OriginalProcTeamId;
            if (resp.PreviousModelKey != null) Model.PreviousModelKey.Value = resp.PreviousModelKey;
            OnAfterFillModel();
        }
    }
}
