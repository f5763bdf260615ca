/*
 * Handles three inbox actions on the shared Model, plus a check on the selected opening phase. The
 * two redirect methods follow the same order of steps. They load the buyer dossier named by the
 * current inbox, stop if it is missing, and stamp the executed action name on
 * BuyerDossierCurrentStep. They then commit the dossier and step through the procedure profile
 * service and write a redirect to a Tendering Create action. The decryption check asks the
 * tendering service about the selected opening phase, stores the answer in
 * Model.DecryptionFinished, and redirects back to the current step once decryption is done.
 * IsUnderDecryptionProcess inspects the envelopes of the selected phase in Model.OpeningPhases.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{

	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Tracing;
	using System.Web.WebPages;
	using System.Web.UI;
	using System.Web.Mvc;
	using System.Web.Mvc.Html;
	using System.Web.Routing;
	using Fenlalio.CommonLibrary.Configuration;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.Configuration.ConfigurationElements.Common.SOA;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.languages;
	using Fenlalio.BI.MvcLib.Widgets;
	using Fenlalio.BI.MvcLib.Models;
	using Fenlalio.BI.MvcLib.Models.ChartModel;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;    
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;
	using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;	   


    public partial class ProcedureInboxEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureInboxEditControllerGenerated
    {
        /// <summary>
        /// Redirects to the Comparative Analysis Module
        /// </summary>
        protected override ActionResult RedirectToComparativeAnalysisInternal()
        {
            // The node starts with an empty model because the adapter below is handed
            // buyerDossier.Value as its target and its return value is not used.
            var buyerDossier = new BuyerDossierModelValueNode {Value = new BuyerDossierModel()};
            using (var client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                // The dossier is looked up by the buyer dossier identifier stored on the current
                // inbox, not by the current document.
                var request = new AlneDex.Services.Marketplace.Contracts.Tendering.GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage(CurrentUserContext) {UniqueIdentifier = Model.CurrentInbox.Value.BuyerDossierUniqueIdentifier.Value};
                var response = client.GetBuyerDossierByUniqueIdentifierWithNoLock(request);

                // The null-conditional covers both a null response and a response without a
                // result, and both lead to the early return below.
                if (response?.QueryResult != null)
                {
                    TenderingModelsAdapter.Transform(buyerDossier.Value, response.QueryResult);
                }
                else
                {
                    buyerDossier.Value = null;
                }
            }
            // buyerDossier.Value is cleared when QueryResult is null, so a missing dossier returns
            // here and nothing is committed.
            if (buyerDossier.Value == null)
                return new EmptyResult();
            // This must be set before the commit request is built, because CurrentStep in that
            // request is transformed from this same step model.
            Model.BuyerDossierCurrentStep.Value.ExecutedActionName.Value = ActionTypeName.AnalyzeBids.ToString();


            using (var client = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
            {
                // The effective date is taken in UTC at the moment of the commit, and both the
                // dossier and the step are converted to procedure profile contracts.
                var request = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.CommitDocumentInstanceChangeRequestMessage(CurrentUserContext)
                {
                    ChangeEffectiveDate = DateTime.UtcNow,
                    Document = ProcedureProfileModelsAdapter.Transform(buyerDossier.Value),
                    CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.BuyerDossierCurrentStep.Value)
                };
                // Process info is filled from the dossier just loaded, after Document and
                // CurrentStep are already on the request.
                ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request,
                    ProcedureOriginSideDataContract.CurrentSide, buyerDossier.Value);

                // The commit result is not read, and an exception here ends the method before any
                // redirect is written.
                client.CommitDocumentInstanceChange(request);
            }

            // The document unique name and request unique name come from parameters configured on
            // the current step for the RedirectToComparativeAnalysis action, and PPI comes from
            // the current inbox.
            var data = new Dictionary<string, object>();
            data.Add(DOC_UNIQUE_NAME_PARAM_NAME, CurrentStep.GetActionParameterValue(ActionTypeName.RedirectToComparativeAnalysis, DOC_UNIQUE_NAME_PARAM_NAME));
            data.Add("PPI", Model.CurrentInbox.Value.PPI.Value);
            data.Add("RequestUniqueName", CurrentStep.GetActionParameterValue(ActionTypeName.RedirectToComparativeAnalysis, "RequestUniqueName"));

            // The redirect goes to a writer instead of being returned as an ActionResult, which is
            // why the method still ends with an EmptyResult.
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Tendering", "ComparativeAnalysisEdit", "Create", data);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Redirects to the Evaluation sheet Module
        /// </summary>
        protected override ActionResult RedirectToEvaluationInternal()
        {
            // Follows the same load, stamp, commit and redirect order as the comparative analysis
            // path, so the same early return applies when no dossier comes back.
            var buyerDossier = new BuyerDossierModelValueNode { Value = new BuyerDossierModel() };
            using (var client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new AlneDex.Services.Marketplace.Contracts.Tendering.GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage(CurrentUserContext) { UniqueIdentifier = Model.CurrentInbox.Value.BuyerDossierUniqueIdentifier.Value };
                var response = client.GetBuyerDossierByUniqueIdentifierWithNoLock(request);

                if (response?.QueryResult != null)
                {
                    TenderingModelsAdapter.Transform(buyerDossier.Value, response.QueryResult);
                }
                else
                {
                    buyerDossier.Value = null;
                }
            }
            // buyerDossier.Value is cleared when QueryResult is null, so a missing dossier returns
            // here and nothing is committed.
            if (buyerDossier.Value == null)
                return new EmptyResult();
            // Differs from the comparative analysis path here: the committed step records
            // CreateEvaluationSheet.
            Model.BuyerDossierCurrentStep.Value.ExecutedActionName.Value = ActionTypeName.CreateEvaluationSheet.ToString();


            using (var client = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
            {
                var request = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.CommitDocumentInstanceChangeRequestMessage(CurrentUserContext)
                {
                    ChangeEffectiveDate = DateTime.UtcNow,
                    Document = ProcedureProfileModelsAdapter.Transform(buyerDossier.Value),
                    CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.BuyerDossierCurrentStep.Value)
                };
                ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request,
                    ProcedureOriginSideDataContract.CurrentSide, buyerDossier.Value);

                client.CommitDocumentInstanceChange(request);
            }

            var data = new Dictionary<string, object>();
            // The parameters are read under RedirectToEvaluation, so the step must configure them
            // for that action and not for the comparative analysis one.
            data.Add(DOC_UNIQUE_NAME_PARAM_NAME, CurrentStep.GetActionParameterValue(ActionTypeName.RedirectToEvaluation, DOC_UNIQUE_NAME_PARAM_NAME));
            data.Add("PPI", Model.CurrentInbox.Value.PPI.Value);
            data.Add("RequestUniqueName", CurrentStep.GetActionParameterValue(ActionTypeName.RedirectToEvaluation, "RequestUniqueName"));

            using (var writer = CreateHtmlTextWriter())
            {
                // The target is EvaluationSheetEdit's Create action, with the same three redirect
                // values.
                WriteRedirectToAction(writer, "Tendering", "EvaluationSheetEdit", "Create", data);
            }
            return new EmptyResult();
        }
		#region Specific Methods

        /// <summary>
        /// Asks the service whether the envelopes of the selected opening phase are decrypted. A
        /// success message and a redirect to the current step follow only when they are.
        /// </summary>
        protected override ActionResult CheckDecryptionStateInternal()
		{
            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // SelectedPhaseId is unwrapped twice, so a phase must already be selected in the
                // Model.
                var request = new CheckEnvelopesDecryptionStateRequestMessage(CurrentUserContext)
                {
                    OpeningPhaseId = Model.SelectedPhaseId.Value.Value,
                };

                // Unlike the redirect methods, process info here is filled from CurrentDocument
                // rather than from a freshly loaded dossier.
                ProcedureProfileRuntime.FillBusinessTransactionProcessInfo<CheckEnvelopesDecryptionStateRequestMessage>(request,
                    ProcedureOriginSideDataContract.CurrentSide, CurrentDocument);

                var response = client.CheckEnvelopesDecryptionState(request);
                // The flag is stored on the Model, and the check below reads it from there.
                Model.DecryptionFinished.Value = response.DecryptionFinished;
            }

            // When decryption is not finished, the method falls through to an EmptyResult with no
            // message and no redirect.
            if (Model.DecryptionFinished.Value.Value)
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, TenderingMessages.EnvelopesDecryptionFinishedSuccess.Value);
                // The redirect returns to the same step for the inbox's own unique identifier.
                RedirectToStep(Model.CurrentStep.Value, Model.CurrentInbox.Value.UniqueIdentifier.Value);
            }

            return new EmptyResult();	  
	    }

        protected override bool IsUnderDecryptionProcess()
		{
		    // Picks the opening phase whose Id matches SelectedPhaseId. The result is null when
		    // OpeningPhases has no value or when no phase matches.
		    var phaseWithInboxIdentifiedId = Model.OpeningPhases.HasValue ? Model.OpeningPhases.Value.FirstOrDefault(item => item.Value.Id.Value.Value == Model.SelectedPhaseId.Value.Value) : null;
		    // True only when that phase exists, has an envelope list, and at least one envelope is
		    // UnQueued. For example, two envelopes with one UnQueued give true, while an empty
		    // list gives false.
		    return phaseWithInboxIdentifiedId != null && phaseWithInboxIdentifiedId.Value.InboxEnvelopes != null && phaseWithInboxIdentifiedId.Value.InboxEnvelopes.Value.Exists(i => Equals(i.Value.OpeningState.Value, InboxEnvelopeOpeningStateDataContract.UnQueued));
		}		  


        #endregion
	}
}

#pragma warning restore 1591
