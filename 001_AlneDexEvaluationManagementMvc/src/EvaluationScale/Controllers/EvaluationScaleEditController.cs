/*
 * Handles the evaluation scale edit page, overriding its base controller. Create and Update defer
 * to the base. View turns off editing before the base view runs. Save copies the scale's default
 * language onto its formula, sends the scale to the evaluation service, and then either shows the
 * service's error or replaces the model's scale with the one the service returns.
 */
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.PageTracking;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.STSContracts.GroupService;
using Fenlalio.CommonLibrary.STSContracts.Provisioning;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers
{
    /// <summary>
    /// Concrete controller for EvaluationScaleEditController
    /// </summary>
    public class EvaluationScaleEditController: AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated.EvaluationScaleEditControllerGenerated
    {
        protected override ActionResult CreateInternal()
        {
            return base.CreateInternal();
        }


        protected override ActionResult UpdateInternal()
        {
            return base.UpdateInternal();
        }

        protected override ActionResult ViewInternal()
        {
            // Cleared before the base view runs, so the page it builds starts from a model with
            // editing turned off.
            Model.IsEnabled = false;
            return base.ViewInternal();
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // Done before the scale is transformed, so the formula sent to the service carries the
            // same default language as the scale itself.
            Model.ScaleInEdition.Value.Formula.Value.DefaultLanguage.Value = Model.ScaleInEdition.Value.DefaultLanguage.Value;

            // The using block disposes the service client once the save call returns or throws.
            using (EvaluationServiceClient c = new EvaluationServiceClient())
            {
                SaveScaleToEvaluationSystemRequestMessage request = new SaveScaleToEvaluationSystemRequestMessage(UserContext.CurrentUserContext);
                request.Scale = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.ScaleInEdition.Value);

                SaveScaleToEvaluationSystemResponseMessage response = c.SaveScaleToEvaluationSystem(request);
                // When the service reports failure, the model keeps the scale as the user edited
                // it and the service's error is shown in the messages panel. The reply is an empty
                // result either way.
                if (!response.Success)
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, response.ErrorMessage);
                }
                else
                {
                    // Rebuilds the edited scale from the scale the service sent back, so the model
                    // matches what the service reports it saved.
                    Model.ScaleInEdition.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.ScaleInEdition.Value, response.Scale);
                }
                
            }

            return new EmptyResult(); 
        }
    }
}
