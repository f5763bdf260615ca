/*
 * Decides from the current request's SIIF integration data whether the BPIN field is shown, and
 * picks which JSON model to build for the math engine from the engine's sheet type. Neither method
 * changes the model; both only read the current request, the perspective, the BPIN code and the
 * engine.
 */
using AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine;
using AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine.JsonModels;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public partial class ProcedureEditModel : Generated.ProcedureEditModelGenerated, IDataSheetManagerIncludingModel
    {
        /// <summary>
        /// Returns true by one of two routes: the combined check first, then a scan of four funding
        /// sources. In the first route, the view perspective also needs a BPIN code with a value,
        /// and the route is blocked when BudgetOrigin is visible while all six listed source fields
        /// are hidden.
        /// </summary>
        public bool BPINShouldBeVisible()
        {
            // BPIN 
            if (CurrentRequest.Value.SIIFIntegration.Value.ExpenseType != null &&
                CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue &&
                CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.IsVisible &&
                CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value != ExpenseTypeEnumDataContract.Funcionamiento &&
                CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.InvestimentoOuInversion &&
                (CurrentPerspective != ProcedureEditPerspectiveEnum.ViewProcedure ||
                 CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure &&
                 BPINCode != null && BPINCode.HasValue && BPINCode.Value != null) &&
                !(!CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible &&
                  !CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible &&
                  !CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible &&
                  !CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible &&
                  !CurrentRequest.Value.SIIFIntegration.Value.CreditResources.IsVisible &&
                  !CurrentRequest.Value.SIIFIntegration.Value.OwnResources.IsVisible &&
                  CurrentRequest.Value.SIIFIntegration.Value.BudgetOrigin.IsVisible
                ))
            {
                // For example, in edit mode with a visible investment expense type and
                // GeneralNationalBudget visible, the first route succeeds here.
                return true;
            }

            // The second route ignores the perspective, the BPIN code and the visibility of
            // ExpenseType, so a view without a BPIN code can still return true here.
            if (CurrentRequest.Value.SIIFIntegration.Value.ExpenseType != null &&
                CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue &&
                CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value != ExpenseTypeEnumDataContract.Funcionamiento &&
                CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.InvestimentoOuInversion)
            {
                // A source qualifies only when it is visible, has a value and that value is above
                // zero; a visible amount of 0 does not qualify, while 5 does.
                if (CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible &&
                    (CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.HasValue && CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.Value > 0))
                {
                    return true;
                }

                if (CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible &&
                    CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.HasValue && CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value > 0)
                {
                    return true;
                }

                if (CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible &&
                    CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.HasValue && CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value > 0)
                {
                    return true;
                }

                // CreditResources and OwnResources are checked only in the first route, never in
                // this scan.
                if (CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible &&
                    CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.HasValue && CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value > 0)
                {
                    return true;
                }
            }

            // Reached when the expense type is missing or not investment, or when no scanned
            // source is visible with a positive amount.
            return false;
        }

        public ProcedureRequestJsonModel GetJsonModel(JsMathEngine engine)
        {
            // Request_Amendment_v1 gets the amendment model, and every other sheet type gets the
            // procedure request model. The cast gives both branches of the conditional the same
            // type.
            return
                engine.SheetType == DataSheetTypeDataContract.Request_Amendment_v1 ?
                (ProcedureRequestJsonModel)GetRequestAmendmentJsonModel(engine) :
                GetProcedureRequestJsonModel(engine);
        }
    }
}
