/*
 * The code keeps the negotiation reply model in step with the server. UpdateEnvelopesQuestionModel
 * gathers the questions referenced by the reply envelopes' notes and fetches them from the
 * tendering support service in one batch. It then merges each returned question into its outline
 * model, matched by PimId. The unlock path asks the tendering service to unlock the questionnaire;
 * on success it clears the local lock, takes the new version number and replaces the questionnaire
 * documents the server reports as updated. Unlock and full refresh both end in
 * RefreshQuestionnaireAndEnvelopesInternal; the full refresh first saves posted values and reloads
 * the model.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Attributes;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Common;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;

using Fenlalio.CommonLibrary.DataModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Tenant;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Cryptography;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Configuration;

using System.Security;
using System.ServiceModel;
using System.Xml.XPath;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.BusinessService;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcLib.ExceptionManagement;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community;
using Fenlalio.ReferenceData.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.SOA.Responses;
using Fenlalio.CommonLibrary.MvcLib.Localization;







using DateTime = System.DateTime;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationReplyEditController : Generated.NegotiationReplyEditControllerGenerated
    {
        private void UpdateEnvelopesQuestionModel()
        {
            // HasValue is checked before Value is read, and an empty envelope list leaves the
            // model untouched with no service call.
            if (Model.CurrentNegotiationReply.Value.ReplyEnvelopes.HasValue && Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value.ChildNodesCount > 0)
            {
                CustomListDataContract<long> questionId = new CustomListDataContract<long>();

                // Keyed by question PimId so the batch response can be matched back to its outline
                // model; two envelopes referencing the same PimId would make Add throw an
                // ArgumentException.
                Dictionary<string, BusinessItemOutlineModel> bimQuestionsLCID = new Dictionary<string, BusinessItemOutlineModel>();

                foreach (var envelope in Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value)
                {
                    var bimRef = envelope.Value.ReplyNotes;
                    // Envelopes without reply notes, or whose notes carry no question, take no
                    // part in the request.
                    if (bimRef.HasValue && bimRef.Value.Question.HasValue)
                    {
                        bimQuestionsLCID.Add(bimRef.Value.Question.Value.PimId.Value, bimRef.Value);
                        // The question id is two nested optional values, hence the double Value to
                        // reach the long.
                        questionId.Add(bimRef.Value.Question.Value.Id.Value.Value);
                    }
                }

                if (questionId.Count > 0) //can be zero owing to quetions being not bound(not grid bound) question controls may be enpy.
                {
                    BusinessItemGetQuestionByBusinessItemIdResponseMessage response;
                    // The using block disposes the service client as soon as the single request
                    // has returned.
                    using (AlneDex.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient client = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient())
                    {
                        // The request carries the current user context and asks for questions in
                        // AllCached mode.
                        BusinessItemGetQuestionByBusinessItemIdRequestMessage request = new BusinessItemGetQuestionByBusinessItemIdRequestMessage(CurrentUserContext)
                        {
                            QuestionIds = questionId,
                            Mode = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsModeDataContract.AllCached
                        };
                        response = client.BusinessItemGetQuestionByBusinessItemId(request);
                    }

                    // If the response has no question list, every outline model keeps its current
                    // question.
                    if (response.Questions != null && response.Questions.Items != null)
                    {
                        BusinessItemOutlineModel bim = default(BusinessItemOutlineModel);
                        foreach (var elem in response.Questions.Items)
                        {
                            // Returned questions whose PimId was not requested are ignored; bim is
                            // only an out slot reused on each pass.
                            if (bimQuestionsLCID.TryGetValue(elem.PimId, out bim))
                            {
                                // Transform receives the existing question value and the service
                                // item, and its result replaces the question on the outline model
                                // held in the dictionary.
                                bim.Question.Value = TenderingSupportModelsAdapter.Transform(bim.Question.Value, elem);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The questionnaire and envelopes are refreshed even when the unlock call fails, because
        /// the refresh does not depend on the unlock result.
        /// </summary>
        protected override ActionResult UnlockQuestionnaireInternal(FormCollection frmData)
        {
            UnlockQuestionnaireInternalAux();

            return RefreshQuestionnaireAndEnvelopesInternal();
        }

        private void UnlockQuestionnaireInternalAux()
        {
            Services.Contracts.Tendering.UnlockNegotiationReplyQuestionnaireResponseMessage responseServer = null;

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                Services.Contracts.Tendering.UnlockNegotiationReplyQuestionnaireRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.UnlockNegotiationReplyQuestionnaireRequestMessage(CurrentUserContext)
                {
                    NegotiationReplyId = Model.CurrentNegotiationReply.Value.Id.Value
                };
                responseServer = client.UnlockNegotiationReplyQuestionnaire(request);
            }

            // A null or unsuccessful response leaves the lock flag, version and documents exactly
            // as they were.
            if (responseServer != null && responseServer.Success)
            {

                Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value = false;



                // The version number comes from the server response, keeping the model's data
                // version equal to the one stored after the unlock.
                Model.CurrentNegotiationReply.Value.NegotiationData.Value.VersionNumber.Value = responseServer.NegotiationReplyDataVersionNumber;



                // Documents are patched only when the server lists updated reply envelope item
                // documents.
                if (responseServer.ReplyEnvelopeItemDocsUpdated != null && responseServer.ReplyEnvelopeItemDocsUpdated.Count > 0)
                {
                    bool found;
                    AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode replyEnvelopeItemDocModel;

                    // Each updated document is searched for through every envelope, then every
                    // item, then every document, until its first match is found.
                    foreach (AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocDataContract item in responseServer.ReplyEnvelopeItemDocsUpdated.Items)
                    {
                        // Both trackers are reset for each updated item so a match from an earlier
                        // item cannot be reused.
                        found = false;
                        replyEnvelopeItemDocModel = null;
                        foreach (var envelope in Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value)
                        {
                            // The inner break only leaves the document loop, so found is checked
                            // here and in the item loop to stop the outer searches as well.
                            if (found) break;
                            foreach (var eiMod in envelope.Value.Items.Value)
                            {
                                if (found) break;
                                // Items with no documents are skipped before their document list
                                // is walked.
                                if (eiMod.Value.Documents.HasValue && eiMod.Value.Documents.Value.ChildNodesCount > 0)
                                {
                                    foreach (var edocMod in eiMod.Value.Documents.Value)
                                    {
                                        // A document is a candidate only when IsQuestionnaire or
                                        // IsQuestionnairePDF is present and true; a missing flag
                                        // counts as false.
                                        bool isQuestionnaireDocument = false;
                                        if (edocMod.Value.IsQuestionnaire.HasValue)
                                        {
                                            var isQuestionnaire = edocMod.Value.IsQuestionnaire.Value;
                                            if (isQuestionnaire.HasValue && isQuestionnaire.Value)
                                            {
                                                isQuestionnaireDocument = true;
                                            }
                                        }

                                        if (!isQuestionnaireDocument)
                                        {
                                            if (!edocMod.Value.IsQuestionnairePDF.HasValue) continue;
                                            var isPDFQuestionnaire = edocMod.Value.IsQuestionnairePDF.Value;
                                            if (!isPDFQuestionnaire.HasValue) continue;
                                            if (!isPDFQuestionnaire.Value) continue;
                                        }

                                        // Candidates are matched to the updated contract by
                                        // document Id.
                                        if (edocMod.Value.Id.Value == item.Id)
                                        {
                                            replyEnvelopeItemDocModel = edocMod;
                                            found = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // Updated documents with no matching questionnaire document in the model
                        // are dropped.
                        if (replyEnvelopeItemDocModel != null)
                        {
                            // Transform is given null as the existing value, so the model's
                            // document is rebuilt entirely from the returned contract.
                            replyEnvelopeItemDocModel.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, item);
                        }
                    }
                }
            }
        }

        protected override ActionResult RefreshQuestionnaireFullInternal()
        {
            // Posted business item and price list values are copied into the model first so the
            // save below includes the user's current edits.
            SaveValuesFromViewModel(this.RefreshQuestionnaireFullViewModelsDataJSONStringBusinessItemValues, this.RefreshQuestionnaireFullViewModelsDataJSONPricelistLineValues);

            // The save is recorded as a negotiation reply save action before Save runs.
            OnDocumentExecutedAction(ActionTypeName.SimpleActionDocumentExecuted_Negotiations_Negotiate_NegotiationReply_Save);
            Save();
            // After saving, the model is reloaded through its unique identifier so it reflects the
            // stored state.
            CallInitTransactionToFillModel(Model.CurrentNegotiationReply.Value.UniqueIdentifier);
            // The cached envelopes table is cleared before
            // InitializeEnvelopesP2GenEnvelopesTableElement, which the render call below relies on
            // to set the field again.
            _sumEnvelopesP2GenTblEnvelopesTable = null;
            InitializeEnvelopesP2GenEnvelopesTableElement();
            // The table is rendered inside a using block, so the writer from CreateHtmlTextWriter
            // is disposed once rendering finishes.
            using (var writer = CreateHtmlTextWriter())
            {
                _sumEnvelopesP2GenTblEnvelopesTable.Render(writer);
            }

            // The method ends with the same questionnaire and envelope refresh that the unlock
            // action returns.
            return RefreshQuestionnaireAndEnvelopesInternal();
        }







    }
}
