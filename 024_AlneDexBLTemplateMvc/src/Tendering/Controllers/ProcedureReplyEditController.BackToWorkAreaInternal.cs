/*
 * Handles the navigation and refresh steps of the procedure reply edit page: leaving it for a work
 * area, taking in envelope changes, copying one envelope document back into the reply, and
 * printing the reply as a PDF held in the archive. Each step reads model instances by key through
 * GetModelInstance and then changes Model or the message panel as a side effect. The envelope
 * methods copy values from a separately keyed ReplyEnvelopeModel into the matching nodes of
 * Model.CurrentReply, so both models must use the same envelope, item and document ids.
 */
using System;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Files;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Documents;
using Fenlalio.CommonLibrary.MetaModels.Queries;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using ReplyEnvelopeModelValueNode = AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode;
using ReplyEnvelopeModel = AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Class ProcedureReplyEditController.
    /// </summary>
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Backs to work area internal.
        /// </summary>
        /// <returns>ActionResult.</returns>
        protected override ActionResult BackToWorkAreaInternal()
        {
            // Model is replaced by the instance stored under BackToWorkAreaModelKey, so the checks
            // below use that stored state and not whatever Model held before.
            Model = GetModelInstance<ProcedureReplyEditModel>(BackToWorkAreaModelKey);
            // Because && binds tighter than ||, this is true when either flag has the value true,
            // and a flag with no value counts as false; external and counter proposals go to the
            // buyer work area.
            if (Model.CurrentReply.IsExternalProposal.HasValue && Model.CurrentReply.IsExternalProposal.Value == true
                || Model.CurrentReply.IsCounterProposal.HasValue && Model.CurrentReply.IsCounterProposal.Value == true)
            {
                // This branch reads BuyerDossierUniqueIdentifier.Value with no check, so such
                // replies must carry a buyer dossier id.
                return RedirectToAction("Tendering", "BuyerWorkArea", "Index", new Dictionary<string, object>
                    {
                        { "DocUniqueIdentifier", Model.BuyerDossierUniqueIdentifier.Value}
                    });

            }

            // A non-empty previous context URL takes priority over the default target; a null node
            // or an empty value falls through to the opportunity work area.
            if (Model.PreviousContextUrl != null && !string.IsNullOrEmpty(Model.PreviousContextUrl.Value))
                return RedirectToAction(Model.PreviousContextUrl.Value);

            // Default target: the opportunity work area, keyed by the opportunity dossier id of
            // the current reply.
            return RedirectToAction("Tendering", "OpportunityWorkArea", "Index", new Dictionary<string, object>
            {
                { "DocUniqueIdentifier", Model.CurrentReply.OpportunityDossierUniqueIdentifier.Value }
            });
           
        }

        /// <summary>
        /// Ons the envelope change internal.
        /// </summary>
        /// <returns>ActionResult.</returns>
        protected override ActionResult OnEnvelopeChangeInternal()
        {
            // The custommessage value is a key for a temporary file in the archive, not the
            // message text; the file is fetched with the current user code and company code.
            if (Request.QueryString["custommessage"] != null && !string.IsNullOrEmpty(Request.QueryString["custommessage"]))
            {
                string customMessage = Request.QueryString["custommessage"];
                string[] separator = { "|" };
                var _clientArchive = new ClientArchive();

                byte[] _response = _clientArchive.RetrieveTempFileData(
                    customMessage,
                    CurrentUserContext.GetUserCode(),
                    CurrentUserContext.GetCompanyCode());

                // The decoded text is expected as "text|type": after splitting with
                // RemoveEmptyEntries, part 1 is parsed as a MessageType name and part 0 is the
                // text, so "Saved|Info" adds the Info message "Saved". Fewer than two non-empty
                // parts, or a type name that is not a MessageType member, makes this line throw.
                customMessage = Encoding.UTF8.GetString(_response);

                AddMessageToPanel((MessageType)(Enum
                    .Parse(typeof(MessageType), customMessage
                    .Split(separator, StringSplitOptions.RemoveEmptyEntries)[1])),
                    customMessage.Split(separator, StringSplitOptions.RemoveEmptyEntries)[0]);
            }

            // A plain message shows as Info unless messagetype names another MessageType member;
            // Enum.Parse matches the name with case sensitivity and throws when it finds no
            // member.
            if (Request.QueryString["message"] != null && !string.IsNullOrEmpty(Request.QueryString["message"]))
            {
                string message = Request.QueryString["message"];
                MessageType messageType = MessageType.Info;
                if (Request.QueryString["messagetype"] != null && !string.IsNullOrEmpty(Request.QueryString["messagetype"]))
                    messageType = (MessageType)(Enum.Parse(typeof(MessageType), Request.QueryString["messagetype"]));

                AddMessageToPanel(messageType, message);

            }

            var replyEnvelopeModel = GetModelInstance<ReplyEnvelopeModel>(OnEnvelopeChangeReplyEnvelopeModelKey);

            // The reply must already hold an envelope whose Id matches the changed envelope; that
            // node's value is then replaced by the changed envelope as a whole.
            ReplyEnvelopeModelValueNode item = Model.CurrentReply.ReplyEnvelopes.Value.FirstOrDefault(obj => obj.Value.Id.Value == replyEnvelopeModel.CurrentEnvelope.Value.Id.Value);
            item.Value = replyEnvelopeModel.CurrentEnvelope.Value;
            // Each returned question state refreshes both the icon cell and the summary state in
            // the questionnaire controller.
            if (replyEnvelopeModel.QuestionStates != null && replyEnvelopeModel.QuestionStates.HasValue && replyEnvelopeModel.QuestionStates.Value.Count() > 0)
            {
                var list = DataSheetModelsAdapter.Transform(replyEnvelopeModel.QuestionStates.Value);
                var controller = GetQuestionnaireController();
                foreach (DataSheetAnswerViewModelReturnDataContract state in list.Items)
                {
                    controller.RefreshIconCell(state);
                    controller.UpdateSummaryQuestionState(state);
                }
            }
            // The toolbars are built, then the actions are shown or hidden, then the toolbars are
            // refreshed, so the final toolbar state follows the updated envelope.
            InitializeToolBars();
            ShowHideActions();
            RefreshToolbars();
            // No view is rendered; all results reach the client through Model, the message panel
            // and the toolbar refresh.
            return new EmptyResult();
        }

        /// <summary>
        /// Updates the envelope document.
        /// </summary>
        /// <param name="envelopeDocId">The envelope document identifier.</param>
        /// <param name="replyEnvelopeModelKey">The reply envelope model key.</param>
        /// <returns>ActionResult.</returns>
        public ActionResult UpdateEnvelopeDoc(long? envelopeDocId, string replyEnvelopeModelKey)
        {
            var replyEnvelopeModel = GetModelInstance<ReplyEnvelopeModel>(replyEnvelopeModelKey);
            var replyEnvelopeModeluItem = replyEnvelopeModel.CurrentEnvelope;
            // Single requires exactly one item in the current envelope to contain the document id;
            // zero or several matches throw, as does a null envelopeDocId when .Value is read.
            ReplyEnvelopeItemModelValueNode itemNode = replyEnvelopeModeluItem.Value.Items.Value.Single(itm => itm.Value.Documents.HasValue && itm.Value.Documents.Value.Count(obj => obj.Value.Id.Value == envelopeDocId.Value) > 0);
            ReplyEnvelopeItemDocModelValueNode doc = itemNode.Value.Documents.Value.Single(obj => obj.Value.Id.Value == envelopeDocId.Value);
            // The document value is copied into every reply envelope that holds an item with the
            // same item id and a document with the same id; envelopes with no items are skipped.
            foreach (ReplyEnvelopeModelValueNode env in Model.CurrentReply.ReplyEnvelopes.Value)
            {
                if (env.Value.Items.HasValue)
                {
                    ReplyEnvelopeItemModelValueNode item = env.Value.Items.Value.FirstOrDefault(itm => itm.Value.Id.Value == itemNode.Value.Id.Value);
                    if (item != null)
                    {
                        ReplyEnvelopeItemDocModelValueNode itemDoc = item.Value.Documents.Value.FirstOrDefault(obj => obj.Value.Id.Value == envelopeDocId.Value);
                        if (itemDoc != null)
                        {
                            itemDoc.Value = doc.Value;
                        }
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Prints the internal. 
        /// </summary>
        /// <returns>ActionResult.</returns>
        protected override ActionResult PrintInternal()
        {   
            // Gives documentModel a starting value before the try; PrintRequestToFile then assigns
            // it through the out parameter.
            var documentModel = new DocumentModel();
            try
            {
                // The file name comes from the reply's unique identifier with dots turned into
                // underscores, so "A.12.3" becomes "A_12_3.pdf"; the reply reference is passed
                // alongside it.
                var documentFileId = PrintRequestToFile(Model.CurrentReply.UniqueIdentifier.Value.Replace(".", "_") + ".pdf",
                    Model.CurrentReply.Reference.Value, out documentModel);

                // Only a positive file id is taken as a stored file; any other value writes
                // nothing and just returns the empty result.
                if (documentFileId > 0)
                {
                    using (var writer = CreateHtmlTextWriter())
                    {
                        // Writes a redirect to the archive retrieval URL of the stored file into
                        // the response.
                        WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(documentFileId, false, false, null), true, false, false);
                    }
                }
            }
            catch (ArchiveClientException ex)
            {
                // Only ArchiveClientException is caught: it is logged and the user sees a generic
                // archive storage error, while any other exception propagates.
                LogHelper.Instance.Error(ex);
                AddMessageToPanel(MessageType.Error, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
            }
            return new EmptyResult();
        }
    }
}
