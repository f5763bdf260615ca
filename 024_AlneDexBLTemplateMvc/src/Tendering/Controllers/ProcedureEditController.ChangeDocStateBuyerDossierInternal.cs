/*
 * Overrides three document-state-change hooks of the generated controller: buyer dossier changes
 * go to ChangeBuyerDossierState, while request and amendment changes both go to
 * ChangeRequestState.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated
         , IMVCViewFlatTreeController
    {
        protected override ActionResult ChangeDocStateBuyerDossierInternal(FormCollection frmData)
        {
            // The posted form data is not passed on here.
            return (ChangeBuyerDossierState());
        }

        protected override ActionResult ChangeDocStateRequestInternal(FormCollection frmData)
        {
            // Set before the call so the evaluation JSON is already on the model when
            // ChangeRequestState runs; the amendment hook skips this step.
            Model.JSONEvaluationData.Value = ChangeDocStateRequestViewModelsDataJSONStringEvaluation;
            return (ChangeRequestState(frmData));
        }

        protected override ActionResult ChangeDocStateAmendementInternal(FormCollection frmData)
        {
            return (ChangeRequestState(frmData));
        }

    }
}
