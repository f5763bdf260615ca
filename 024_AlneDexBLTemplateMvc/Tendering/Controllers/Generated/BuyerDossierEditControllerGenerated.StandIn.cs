// Stand-in for the product's own code: the piece of the generated controller of the buyer dossier edit that fills its model from the
// business-line Tendering service's InitBuyerDossierEditModel answer (the first commit's pieces call FillModel, and the screen's
// controller overrides it, but no piece holds it).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering;

    public abstract partial class BuyerDossierEditControllerGenerated
    {
        // What the answer holds overwrites the model; a member the answer leaves empty leaves the model's as it is.
        protected virtual void FillModel(InitBuyerDossierEditModelResponseMessage resp)
        {
            if (resp == null)
                return;
            if (resp.CurrentStep != null) Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, resp.CurrentStep);
            if (resp.DorviFen != null) Model.DorviFen.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, resp.DorviFen);
            if (resp.CurrentDossier != null) Model.CurrentDossier.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, resp.CurrentDossier);
            if (resp.EProcurementProfile != null) Model.EProcurementProfile.Value = resp.EProcurementProfile;
            if (resp.BusinessOperationName != null) Model.BusinessOperationName.Value = resp.BusinessOperationName;
            if (resp.RelatedDossierName != null) Model.RelatedDossierName.Value = resp.RelatedDossierName;
            if (resp.ContractingAuthorityGroupName != null) Model.ContractingAuthorityGroupName.Value = resp.ContractingAuthorityGroupName;
            if (resp.SelectedBudgetChoiceExact != null) Model.SelectedBudgetChoiceExact.Value = resp.SelectedBudgetChoiceExact;
            if (resp.SelectedBudgetChoiceRange != null) Model.SelectedBudgetChoiceRange.Value = resp.SelectedBudgetChoiceRange;
            if (resp.CategorizationSystemUniqueName != null) Model.CategorizationSystemUniqueName.Value = resp.CategorizationSystemUniqueName;
            if (resp.DossierMainLocation != null) Model.DossierMainLocation.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(new AlneDex.Mvc.Community.Common.Models.LocationModel(), resp.DossierMainLocation);
            if (resp.UsingTeams != null) Model.UsingTeams.Value = resp.UsingTeams;
            if (resp.CurrentLocation != null) Model.CurrentLocation.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(Model.CurrentLocation.Value, resp.CurrentLocation);
            OnAfterFillModel();
        }
    }
}
