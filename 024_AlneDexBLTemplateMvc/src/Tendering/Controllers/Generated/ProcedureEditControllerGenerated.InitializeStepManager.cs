/*
 * Builds the step set for the procedure edit model. InitializeStepManager creates a fresh
 * MVCStepManager, links it back to the controller's Model, and registers twelve steps through
 * AddStep in the sequence written. Each step is an MVCStep that carries only a string Id. Because
 * the method is virtual, a derived controller can override it to register a different set of
 * steps.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        public virtual void InitializeStepManager()
        {
            // Assigning a new manager drops any steps registered on the previous one, so calling
            // this twice leaves only the second set; Model must already be non-null here or this
            // line throws.
            Model.StepManager = new MVCStepManager();
            // The manager gets the same model object that holds it, so the model and its manager
            // reference each other.
            Model.StepManager.Model = Model;


            // The Id string is the only value set on each step, so renaming one changes the key
            // that step is registered under.
            MVCStep stpBuyerDossierInfo = new MVCStep()
            {
                Id = "stpBuyerDossierInfo"
            };
            Model.StepManager.AddStep(stpBuyerDossierInfo);


            MVCStep stpAmendment = new MVCStep()
            {
                Id = "stpAmendment"
            };
            Model.StepManager.AddStep(stpAmendment);


            MVCStep stpRequestSettings = new MVCStep()
            {
                Id = "stpRequestSettings"
            };
            Model.StepManager.AddStep(stpRequestSettings);


            MVCStep stpQuestionnaireStep = new MVCStep()
            {
                Id = "stpQuestionnaireStep"
            };
            Model.StepManager.AddStep(stpQuestionnaireStep);


            MVCStep stpEvaluationStep = new MVCStep()
            {
                Id = "stpEvaluationStep"
            };
            Model.StepManager.AddStep(stpEvaluationStep);


            MVCStep stpContractDocumentsStep = new MVCStep()
            {
                Id = "stpContractDocumentsStep"
            };
            Model.StepManager.AddStep(stpContractDocumentsStep);


            MVCStep stpAttestationDocuments = new MVCStep()
            {
                Id = "stpAttestationDocuments"
            };
            Model.StepManager.AddStep(stpAttestationDocuments);


            MVCStep stpEnvelopesStep = new MVCStep()
            {
                Id = "stpEnvelopesStep"
            };
            Model.StepManager.AddStep(stpEnvelopesStep);


            MVCStep stpOpeningPhasesStep = new MVCStep()
            {
                Id = "stpOpeningPhasesStep"
            };
            Model.StepManager.AddStep(stpOpeningPhasesStep);


            MVCStep stpInvitationConfiguration = new MVCStep()
            {
                Id = "stpInvitationConfiguration"
            };
            Model.StepManager.AddStep(stpInvitationConfiguration);


            MVCStep stpChooseProcedureStep = new MVCStep()
            {
                Id = "stpChooseProcedureStep"
            };
            Model.StepManager.AddStep(stpChooseProcedureStep);


            MVCStep stpSuppliersStep = new MVCStep()
            {
                Id = "stpSuppliersStep"
            };
            // Suppliers is the last of the twelve steps added, after the procedure-choice step.
            Model.StepManager.AddStep(stpSuppliersStep);

        }
    }
}
