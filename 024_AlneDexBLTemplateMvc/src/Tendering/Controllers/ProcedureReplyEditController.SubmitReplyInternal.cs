/*
 * Handles two reply-editing actions: submitting a procedure reply and fully refreshing its
 * questionnaire. SubmitReplyInternal asks the tendering service for the opportunity dossier state
 * of the current reply. It either posts an error message or writes a script that opens the
 * delivery panel in a modal dialog. UpdateEnvelopesQuestionModel gathers the question ids found in
 * each envelope's reply notes, fetches those questions in one service call and merges each result
 * back into its matching model by PimId. RefreshQuestionnaireFullInternal saves the posted view
 * data, reloads the model, rebuilds and renders the envelopes table, then hands off to
 * RefreshQuestionnaireAndEnvelopesInternal.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Marketplace;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ProcedureReplyEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
	{
		/// <summary>Checks the reply's opportunity state and shows the delivery panel in a modal dialog</summary>
		protected override System.Web.Mvc.ActionResult SubmitReplyInternal()
        {
            // Declared outside the using block so the response is still available after the
            // service client is disposed.
            GetOpportunityDossierStateByReplyUniqueIdentifierResponseMessage opportunityDossierStateResponse;

            using (TenderingServiceClient tenderingService = new TenderingServiceClient())
            {
                GetOpportunityDossierStateByReplyUniqueIdentifierRequestMessage opportunityDossierStateRequest = new GetOpportunityDossierStateByReplyUniqueIdentifierRequestMessage(this.CurrentUserContext);
                // The lookup is keyed by the current reply's unique identifier, so
                // Model.CurrentReply must hold a value here.
                opportunityDossierStateRequest.ProcedureReplyUniqueIdentifier = Model.CurrentReply.Value.UniqueIdentifier;

                opportunityDossierStateResponse = tenderingService.GetOpportunityDossierStateByReplyUniqueIdentifier(opportunityDossierStateRequest);
            }

            // The error is raised only when a state was returned and it is not Published. A null
            // response or a null QueryResult falls through to the else branch, so the dialog still
            // opens when no state is known.
            if (opportunityDossierStateResponse != null && opportunityDossierStateResponse.QueryResult != null && !opportunityDossierStateResponse.QueryResult.InterestState.Equals(RelatedPPIStateDataContract.Published))
            {
                // No dialog script is written on this path; the user only sees the message, and
                // the method still returns an empty result.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureReplyEditSubmitReplyError.Value);
            }
            else
            {
                // This button only serves as the render host for the trigger, tied to this
                // controller.
                MVCViewButton openModalPanelButton = new MVCViewButton(null) { Controller = this };

                MVCViewElementOpenPageInModalDialogBoxTrigger openModalPanelTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                // This id names the dialog in the rendered script.
                openModalPanelTrigger.ModalDialogId = "ProcedureReplyDeliveryPanelModal";
                openModalPanelTrigger.Title = this.Model.DeliveryPanelModalTitle.Value;
                // Turns the outer scrollbar off, disables closing with Esc, enables ModalClose and
                // shows the title, while the iframe content keeps its own scrollbar.
                openModalPanelTrigger.ScrollBar = false;
                openModalPanelTrigger.EscClose = false;
                openModalPanelTrigger.ModalClose = true;
                openModalPanelTrigger.ShowTitle = true;
                openModalPanelTrigger.IframeScrollBar = true;
                // The dialog content is loaded from the Index action of the DeliveryPanel
                // controller in the Tendering area.
                openModalPanelTrigger.AreaName = "Tendering";
                openModalPanelTrigger.ControllerName = "DeliveryPanel";
                openModalPanelTrigger.ActionName = "Index";
                // The four named arguments are passed to that action: the dossier id, the notice
                // time zone, the reply id as external proposal id and the current URL as
                // prevCtxUrl.
                openModalPanelTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument()
                {
                    Name = "opportunityDossierUniqueIdentifier",
                    Value = this.Model.CurrentReply.Value.OpportunityDossierUniqueIdentifier
                },
                new MVCViewArgument()
                {
                    Name = "timeZoneCode",
                    Value = this.Model.ContractNoticeTimeZoneCode
                },
                new MVCViewArgument()
                {
                    Name = "externalProposalUniqueIdentifier",
                    Value = this.Model.CurrentReply.Value.UniqueIdentifier
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxUrl",
                    Value = this.Model.CurrentUrl
                } });

                // The trigger output is wrapped in a script element so the browser runs it as soon
                // as it is received; the writer is disposed when the block ends.
                using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    writer.Write(@"<script language=""javascript"" type=""text/javascript""> ");
                    openModalPanelTrigger.Render(openModalPanelButton, writer, null);
                    writer.Write("</script>");
                }
            }

            // Both branches end here; what the user sees comes from the writer or from the message
            // panel, not from the action result.
            return new EmptyResult();
		}

        private void UpdateEnvelopesQuestionModel()
        {
            // Skips all work when there are no envelopes or the envelope node has zero children.
            if (Model.CurrentReply.Value.ReplyEnvelopes.HasValue && Model.CurrentReply.Value.ReplyEnvelopes.Value.ChildNodesCount > 0)
            {
                CustomListDataContract<long> bookmarkBusinessItemIdList = new CustomListDataContract<long>();
                // Keyed by question PimId. Add throws if two envelopes carry questions with the
                // same PimId.
                Dictionary<string, BusinessItemOutlineModel> bookmarkBusinessItemIdToBusinessItemDictionary = new Dictionary<string, BusinessItemOutlineModel>();

                foreach (ReplyEnvelopeModelValueNode replyEnvelopeModelValueNode in Model.CurrentReply.Value.ReplyEnvelopes.Value)
                {
                    BusinessItemOutlineModelValueNode businessItemOutlineModelValueNode = replyEnvelopeModelValueNode.Value.ReplyNotes;
                    // Only reply notes that hold a question add an entry to the dictionary and the
                    // id list.
                    if (businessItemOutlineModelValueNode.HasValue && businessItemOutlineModelValueNode.Value.Question.HasValue)
                    {
                        bookmarkBusinessItemIdToBusinessItemDictionary.Add(businessItemOutlineModelValueNode.Value.Question.Value.PimId.Value, businessItemOutlineModelValueNode.Value);
                        // Unwraps two nested values, so a question without an Id fails here.
                        bookmarkBusinessItemIdList.Add(businessItemOutlineModelValueNode.Value.Question.Value.Id.Value.Value);
                    }
                }

                // Avoids a service call when no envelope contributed a question.
                if (bookmarkBusinessItemIdList.Count > 0)
                {
                    BusinessItemGetQuestionByBusinessItemIdResponseMessage businessItemGetQuestionByBusinessItemIdResponseMessage;

                    using (TenderingSupportServiceClient tenderingSupportService = new TenderingSupportServiceClient())
                    {
                        BusinessItemGetQuestionByBusinessItemIdRequestMessage businessItemGetQuestionByBusinessItemIdRequestMessage = new BusinessItemGetQuestionByBusinessItemIdRequestMessage(CurrentUserContext);
                        businessItemGetQuestionByBusinessItemIdRequestMessage.QuestionIds = bookmarkBusinessItemIdList;
                        // Requests the questions in the mode for all questions of the current
                        // point.
                        businessItemGetQuestionByBusinessItemIdRequestMessage.Mode = DataSheetQuestionsModeDataContract.AllQuesionsForCurrentPoint;
                        businessItemGetQuestionByBusinessItemIdResponseMessage = tenderingSupportService.BusinessItemGetQuestionByBusinessItemId(businessItemGetQuestionByBusinessItemIdRequestMessage);
                    }

                    // If the response has no questions or no items, the existing models stay as
                    // they were.
                    if (businessItemGetQuestionByBusinessItemIdResponseMessage.Questions != null && businessItemGetQuestionByBusinessItemIdResponseMessage.Questions.Items != null)
                    {
                        foreach (IQuestionDataContract questionDataContract in businessItemGetQuestionByBusinessItemIdResponseMessage.Questions.Items)
                        {
                            BusinessItemOutlineModel relatedBusinessItemOutlineModel;

                            // Returned questions whose PimId matches no collected model are
                            // ignored.
                            if (bookmarkBusinessItemIdToBusinessItemDictionary.TryGetValue(questionDataContract.PimId, out relatedBusinessItemOutlineModel))
                            {
                                // Replaces the model's question with the result of merging the
                                // service data into the current question value.
                                relatedBusinessItemOutlineModel.Question.Value = TenderingSupportModelsAdapter.Transform(relatedBusinessItemOutlineModel.Question.Value, questionDataContract);
                            }
                        }
                    }
                }
            }
        }

		/// <summary>The method that interprets Refresh Questionnaire.</summary>
		protected override System.Web.Mvc.ActionResult RefreshQuestionnaireFullInternal()
        {
            // The rest runs only when SaveViewModel accepts the posted business item and pricelist
            // line JSON. Otherwise nothing is saved or refreshed.
            if (SaveViewModel(RefreshQuestionnaireFullViewModelsDataJSONStringBusinessItemValues, RefreshQuestionnaireFullViewModelsDataJSONPricelistLineValues))
            {
                OnDocumentExecutedAction(ActionTypeName.RefreshQuestionnaireFull);

                Save(false, null);

                // Refills the model from a transaction, using the reply id, its PPI and its
                // profile document name.
                CallInitTransactionToFillModel(Model.CurrentReply.Value.UniqueIdentifier, Model.CurrentReply.Value.PPI, Model.CurrentReply.Value.ProfileDocUniqueName);

                // Cleared before initialization. The render call below uses this field, so
                // initialization must leave it set.
                _sumEnvelopesP2GenTblEnvelopesTable = null;

                InitializeEnvelopesP2GenEnvelopesTableElement();

                using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // Writes the rebuilt envelopes table from the refreshed model.
                    _sumEnvelopesP2GenTblEnvelopesTable.Render(writer);
                }

                // The action result itself comes from the combined questionnaire and envelopes
                // refresh.
                return RefreshQuestionnaireAndEnvelopesInternal();
            }

                 // Reached only when SaveViewModel returns false.
                 return new EmptyResult();
        }
        
	}
}
