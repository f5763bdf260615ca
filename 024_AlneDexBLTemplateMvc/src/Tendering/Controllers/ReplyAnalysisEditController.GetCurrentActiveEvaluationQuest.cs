/*
 * Reply-analysis edit controller logic: helpers that query the questionnaire service for the
 * active evaluation questionnaire and for the current company's evaluation of the current reply,
 * plus overrides of generated hooks. The overrides look up an inbox envelope's display name in the
 * model's envelope-name list and commit a counter-proposal change before writing a redirect to
 * reply creation. They also set the Excel-export flag from the perspective and change a document's
 * confidentiality through the tendering service, showing a disclaimer popup when it is set.
 * Several steps read Model.CurrentReply and CurrentUserContext, so the model must be filled before
 * they run, and each service client lives only inside one using block.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Class ReplyAnalysisEditController.
	/// </summary>
	public partial class ReplyAnalysisEditController : ReplyAnalysisEditControllerGenerated
	{
        /// <summary>
        /// Private method which gets the ACTIVE EvaluationQuestionnaire
        /// </summary>
        /// <returns></returns>
        private GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetDataContract GetCurrentActiveEvaluationQuest()
        {
            // Queries questionnaires for the ProcedureReply document owned by the user's company
            // and picks one by scope, preferring ITTSC over ITT; the result is null when nothing
            // comes back or no item has either scope.
            using (SimpleQuestionnaireServiceClient service = new SimpleQuestionnaireServiceClient())
            {
                GetActiveEvaluationQuestionnaireByEvaluationDocumentRequestMessage requestMessage
                    = new GetActiveEvaluationQuestionnaireByEvaluationDocumentRequestMessage(CurrentUserContext);

                // This second variable refers to the same object as requestMessage, so the
                // QueryParameters set through it below are part of the request sent to the
                // service.
                GetActiveEvaluationQuestionnaireByEvaluationDocumentRequestMessage getActiveEvaluationQuestionnaireByEvaluationDocumentRequestMessage = requestMessage;
                GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersDataContract queryParameters = new GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersDataContract
                {
                    EvaluationDocument = QuestionnaireEvaluationDocumentDataContract.ProcedureReply,
                    OwnerCompanyCode = CurrentUserContext.GetCompanyCode()
                };

                getActiveEvaluationQuestionnaireByEvaluationDocumentRequestMessage.QueryParameters = queryParameters;

                var respMsg = service.GetActiveEvaluationQuestionnaireByEvaluationDocument(requestMessage);

                // A null result, a zero Count or an empty Items list all fall through to the null
                // return at the end.
                if (respMsg.QueryResult != null && respMsg.QueryResult.Count > 0 && respMsg.QueryResult.Items.Any())
                {
                    // Example: items with scopes [ITT, ITTSC] return the ITTSC item even though
                    // ITT comes first; among several items of the same scope, the first in list
                    // order wins.
                    if (respMsg.QueryResult.Items.Exists(o => o.Scope == SimpleQuestionnaireScopeDataContract.ITTSC))
                    {
                        return respMsg.QueryResult.Items.First(o => o.Scope == SimpleQuestionnaireScopeDataContract.ITTSC);
                    }
                    else if (respMsg.QueryResult.Items.Exists(o => o.Scope == SimpleQuestionnaireScopeDataContract.ITT))
                    {
                        return respMsg.QueryResult.Items.First(o => o.Scope == SimpleQuestionnaireScopeDataContract.ITT);
                    }
                    // Items exist but none has scope ITTSC or ITT, so callers must handle null
                    // here as well as for an empty result.
                    return null;
                }

                return null;
            }
        }

        /// <summary>
        /// Looks up the evaluation made by the current company for the current reply's document and
        /// returns only the first item, or null when there is none.
        /// </summary>
        private GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract GetSupplierEvaluation()
        {
            using (SimpleQuestionnaireServiceClient service = new SimpleQuestionnaireServiceClient())
            {
                GetCompanyEvaluationInstanceByDocumentUniqueIdentifierRequestMessage requestMessage 
                    = new GetCompanyEvaluationInstanceByDocumentUniqueIdentifierRequestMessage(CurrentUserContext);
                GetCompanyEvaluationInstanceByDocumentUniqueIdentifierRequestMessage getCompanyEvaluationInstanceByDocumentUniqueIdentifierRequestMessage = requestMessage;
                // Reading .Value on CurrentReply and its UniqueIdentifier means this method may
                // only be called once the model holds a reply with an identifier.
                GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract queryParameters = new GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersDataContract
                {
                    EvaluatorCompany = CurrentUserContext.CurrentCompanyCode,
                    DocumentUniqueIdentifier = this.Model.CurrentReply.Value.UniqueIdentifier.Value
                };
                
                getCompanyEvaluationInstanceByDocumentUniqueIdentifierRequestMessage.QueryParameters = queryParameters;
                var respMsg = service.GetCompanyEvaluationInstanceByDocumentUniqueIdentifier(requestMessage);
                if (respMsg.QueryResult != null && respMsg.QueryResult.Count > 0 && respMsg.QueryResult.Items.Any())
                {
                    return respMsg.QueryResult.Items[0];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Resolves a display name by matching the envelope's OriginatorEnvelopeId against the keys
        /// of Model.EnvelopesNames; returns null when the argument is another type, the id is
        /// missing at any level, the name list is empty, or no key matches.
        /// </summary>
        protected override StringValueWrapper GetEnvelopeName(object arg0)
		{
            if (arg0 is InboxEnvelopeModelValueNode inboxEnvelopeValueNode)
            {
                if (inboxEnvelopeValueNode.HasValue && inboxEnvelopeValueNode.Value.OriginatorEnvelopeId != null && inboxEnvelopeValueNode.Value.OriginatorEnvelopeId.HasValue && inboxEnvelopeValueNode.Value.OriginatorEnvelopeId.Value.HasValue)
                {
                    if (this.Model.EnvelopesNames.HasValue && this.Model.EnvelopesNames.Value.ChildNodesCount > 0)
                    {
                        var envelopesNames = this.Model.EnvelopesNames.Value;
                        // Keys are strings, so the numeric id is compared through ToString:
                        // originator id 42 matches the entry whose key is "42", and the first such
                        // entry is used.
                        var envelopeName = envelopesNames.FirstOrDefault(p_envelopeName => p_envelopeName.HasValue
                            && p_envelopeName.Value.Key.HasValue
                            && p_envelopeName.Value.Key.Value == inboxEnvelopeValueNode.Value.OriginatorEnvelopeId.Value.Value.ToString());

                        if (envelopeName != null)
                            return new StringValueWrapper(envelopeName.Value.Value.Value);
                    }
                }
            }
            return null;
        }

		protected override System.Web.Mvc.ActionResult CreateCounterProposalInternal(System.Web.Mvc.FormCollection frmData)
		{
            // The action is recorded before the document change is committed and before the
            // redirect is written.
            OnDocumentExecutedAction(ProcurementProcedureDocuments.MetaModel.ActionTypeName.CreateCounterProposal);
            using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient service = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
            {
                // The change takes effect at the current UTC time, and the current document and
                // step are converted to service contracts for the commit.
                var message = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext)
                {
                    ChangeEffectiveDate = DateTime.UtcNow,
                    Document = CurrentDocument.Transform(),
                    CurrentStep = CurrentStep.Transform()
                };

                // Fills the business-transaction process info on the message as a buyer-side
                // operation for the current document before it is sent.
                ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(message,
                    ProcedureOriginSideDataContract.BuyerSide,
                    CurrentDocument, null);

                service.CommitDocumentInstanceChange(message);
            }

            // After the commit, the response is a redirect written through the writer to
            // Tendering/ProcedureReplyEdit/Create, which is why the action returns an EmptyResult.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                Dictionary<string, object> paramsList = new Dictionary<string, object>();
                paramsList.Add("DocUniqueName", CurrentStep.GetActionParameterValue( ProcurementProcedureDocuments.MetaModel.ActionTypeName.CreateCounterProposal, "DocUniqueName"));
                // The RequestUniqueIdentifier route value is taken from the action parameter named
                // "RequestUniqueName", not one with a matching name.
                paramsList.Add("RequestUniqueIdentifier", CurrentStep.GetActionParameterValue(ProcurementProcedureDocuments.MetaModel.ActionTypeName.CreateCounterProposal, "RequestUniqueName"));
                // The current reply's unique identifier is passed under the
                // ReplyAnalysisUniqueIdentifier key.
                paramsList.Add("ReplyAnalysisUniqueIdentifier", Model.CurrentReply.Value.UniqueIdentifier.Value);
                this.WriteRedirectToAction(writer, "Tendering", "ProcedureReplyEdit", "Create", paramsList, false);
            }

            return new EmptyResult();
		}

        /// <summary>
        /// Base filling runs first, then the export flag is set from the perspective the model
        /// holds.
        /// </summary>
        protected override void FillModel(InitReplyAnalysisEditModelResponseMessage resp)
        {
            base.FillModel(resp);
            // Only the ViewReply and UpdateReply perspectives allow Excel export; every other
            // perspective resets the flag to false.
            if (this.Model.CurrentPerspective == ReplyAnalysisEditPerspectiveEnum.ViewReply
                || this.Model.CurrentPerspective == ReplyAnalysisEditPerspectiveEnum.UpdateReply)
            {
                this.Model.IsExportableToExcel.Value = true;
            }
            else
                this.Model.IsExportableToExcel.Value = false;

        }

		/// <summary>
		/// Changes one document's confidentiality flag; nothing happens unless a document id was
		/// supplied, and the result is always an EmptyResult.
		/// </summary>
		protected override ActionResult SetDocumentAsConfidentialInternal()
		{

			if (this.SetDocumentAsConfidentialDocID != null)
			{
				 // The disclaimer popup is rendered only when confidentiality is being set to
				 // true; clearing it, or a missing value, skips the popup, but the service call
				 // below still runs.
				 if ( SetDocumentAsConfidentialValue != null && SetDocumentAsConfidentialValue.Value == true)
				 {
                    var supportViewTrigger = new MVCViewElementOpenSupportViewTrigger()
                    {
                        AreaName = "Tendering",
                        ControllerName = "ReplyAnalysisConfidentialityDisclaimerSupport",
                        ActionName = "View",
                        ShowScrollBars = true,
                        PopupResizable = true,
                        SupportViewWindowName = "ReplyAnalysisConfidentialityDisclaimer",
                        WrapWithScriptTags = true
                    };

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        supportViewTrigger.Render(new MVCViewSpan { Controller = this }, writer);
                    }
				 }
                // A missing value is sent as false, so the service then records the document as
                // not confidential.
                bool value = SetDocumentAsConfidentialValue != null ? SetDocumentAsConfidentialValue.Value : false;
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient context = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        ReplyAnalysisChangeDocumentConfidentialityRequestMessage request = new ReplyAnalysisChangeDocumentConfidentialityRequestMessage(this.CurrentUserContext);
                        // The document and envelope ids are cast to long, and the procedure and
                        // reply identifiers come from the current reply, so that reply must be
                        // loaded.
                        request.DocumentId = (long)this.SetDocumentAsConfidentialDocID;
                        request.PPI = this.Model.ProcessCodeBuyer.Value;
                        request.IsConfidentialityAcceptedChanged = value;
                        request.InboxEnvelopeId = (long)this.SetDocumentAsConfidentialEnvelopeId;
                        request.ProcedureRequestUniqueIdentifier = this.Model.CurrentReply.Value.RequestUniqueIdentifier.Value;
                        request.ProcedureReplyUniqueIdentifier = this.Model.CurrentReply.Value.ReplyUniqueIdentifier.Value;
                        // The request carries the buyer process code, the new flag, the inbox
                        // envelope and the request and reply identifiers of the current reply.
                        context.ReplyAnalysisChangeDocumentConfidentiality(request);

                    }
                
            }
            // Any popup markup has already gone out through the writer, so no view is returned.
            return new EmptyResult();
        }

    }
}
