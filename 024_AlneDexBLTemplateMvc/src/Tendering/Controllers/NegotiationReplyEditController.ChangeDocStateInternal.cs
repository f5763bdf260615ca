/*
 * Moves a negotiation reply to a new state, submits it through the tendering service, and locks
 * its questionnaire. ChangeDocStateInternal requires the questionnaire lock: it first tries to
 * lock using the change-state JSON payloads, then sets the state, runs the state-change hook and
 * saves. SubmitReplyInternal makes two service calls in order, save then submit, and raises an
 * action notification before each one. PrintDivisionsForLockQuestionnaire renders each print
 * division to a PDF, stores it in the archive and records a document model and a division-to-file
 * mapping. LockQuestionnaireInternal wraps the shared lock step and refreshes the questionnaire
 * view.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Security.Cryptography;

using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Reporting;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationReplyEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.NegotiationReplyEditControllerGenerated
    {
        #region Controller overrides

        /// <summary>
        /// Every path returns an EmptyResult, so the outcome reaches the user only through messages
        /// and model validation state. A null QuestionnaireLocked counts the same as false.
        /// </summary>
        protected override ActionResult ChangeDocStateInternal(FormCollection frmData)
        {
            if (Model.CurrentNegotiationReply.NegotiationData.QuestionnaireLocked == null || Model.CurrentNegotiationReply.NegotiationData.QuestionnaireLocked.Value == false)
            {
                //Just in case the locking request comes to late, we need to override the model sent with actual datasheet session model  
                LockQuestionnaireViewModelsDataJSONStringBusinessItemValues = ChangeDocStateViewModelsDataJSONStringBusinessItemValues;
                LockQuestionnaireViewModelsDataJSONPricelistLineValues = ChangeDocStateViewModelsDataJSONPricelistLineValues;

                // When the lock attempt fails, the incomplete offer is logged and the method
                // returns without adding a validation message of its own.
                if (LockQuestionnaireInternalAux() == false)
                {
                    LogIncompleteOffer();

                    return new EmptyResult();
                }
            }

            // The flag is checked again after the lock attempt. If it is still null or false, the
            // state change is refused and a validation error is attached to the reply.
            if (Model.CurrentNegotiationReply.NegotiationData.QuestionnaireLocked == null || Model.CurrentNegotiationReply.NegotiationData.QuestionnaireLocked.Value == false)
            {
                LogIncompleteOffer();

                AddValidationErrorMessage(BusinessLineSentences.TenderingMessages.ReplyCannotGoForwardWithoutlockingQuestionnaire.Value);
                return new EmptyResult();
            }

            // PostBackArguments supplies the new state value. It is assigned before the hook runs
            // and before Save, so the saved reply carries the new state along with anything the
            // hook changes.
            Model.CurrentNegotiationReply.State.Value = PostBackArguments;
            OnDocumentChangedState(PostBackArguments);

            Save();

            // The count of 1 tells the success message that a single negotiation reply was
            // affected.
            AddMessageToPanel(MessageType.Info, BuildEntitiesSuccessMessages("Marketplace.Tendering.NegotiationReply", "Negotiation reply", 1));

            return new EmptyResult();
        }

        /// <summary>
        /// Each service call uses its own client inside a using block, so every client is disposed
        /// before the next step starts.
        /// </summary>
        protected override ActionResult SubmitReplyInternal()
        {
            // The LockedQuestionnaire action is reported before the reply is saved, so it fires
            // even when the save later fails.
            OnDocumentExecutedAction(AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.LockedQuestionnaire);

            using (var tenderingService = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.SaveNegotiationReplyRequestMessage(CurrentUserContext);

                request.CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value);

                request.NegotiationReply = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentNegotiationReply.Value);
                
                var response = tenderingService.SaveNegotiationReply(request);
                // A save error returns early. The SubmitedReply action, the submit call and the
                // page refresh are all skipped, and only the error message is shown.
                if (string.IsNullOrEmpty(response.ErrorMessage) == false)
                {
                    Messages.Add
                    (
                        new MVCViewMessage()
                        {
                            Text = response.ErrorMessage,
                            MessageType = MessageType.Error
                        }
                    );

                    return new EmptyResult();
                }
            }

            OnDocumentExecutedAction(AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.SubmitedReply);

            using (var tenderingService = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.SubmitNegotiationReplyRequestMessage(CurrentUserContext);

                // Submission identifies the reply only by its unique identifier, which relies on
                // the save call that just finished.
                request.NegotiationReplyUniqueIdentifier = Model.CurrentNegotiationReply.UniqueIdentifier.Value;
                request.CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value);

                var response = tenderingService.SubmitNegotiationReply(request);

                if (string.IsNullOrEmpty(response.ErrorMessage) == true)
                {
                    AddMessageToPanel(MessageType.Info, BusinessLineSentences.TenderingMessages.NegotiationReplyEditSubmitReplySuccess.Value);

                    // The redirect step is considered only when submission succeeded. The returned
                    // DorviFen data goes through the adapter with a null first argument.
                    if (response.NeedsRedirectToDorviFen == true)
                    {
                        // convert returned value to StepMetaDataModel using transformer and not interface off model
                        HandleDorviFen(AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, response.DorviFen), false, null);
                    }
                }
                else
                {
                    Messages.Add
                    (
                        new MVCViewMessage()
                        {
                            Text = response.ErrorMessage,
                            MessageType = MessageType.Error
                        }
                    );
                }

                // The page elements are refreshed after the submit call on both the success path
                // and the error path.
                RefresPageElements();
            }

            return new EmptyResult();
        }

        #endregion


        #region Local helpers

        /// <summary>
        /// Clearing AvoidValidationSummary and pointing the summary's ValueNode at the reply makes
        /// the message show in the validation summary. The reply is also marked invalid.
        /// </summary>
        private void AddValidationErrorMessage(string message)
        {
            AvoidValidationSummary = false;

            ValidationSummary.ValueNode = () => Model.CurrentNegotiationReply;

            Model.CurrentNegotiationReply.IsValid = false;
            Model.CurrentNegotiationReply.AddValidationMessage(new MVCViewMessage() {MessageType = MessageType.Error, Text = message});
        }


        private void PrintDivisionsForLockQuestionnaire()
        {
            DataSheetManagerController controller = GetQuestionnaireController();

            // Both collections are replaced on each call, so results from an earlier call are
            // discarded rather than extended.
            CreatedPDFDOcuments = new List<DocumentModel>();
            DivisionToDocumentsMap = new Dictionary<string, string>();

            foreach (var divisionForPrint in Model.PrintDivisionInformations.Value)
            {
                var clientArchive = new ClientArchive();
                // The file name combines the division identifier and the reply identifier with
                // dots turned into underscores. For example, division "A.1" and reply "R.7" give
                // "A_1_R_7.pdf".
                string fileName = string.Format("{0}_{1}.pdf", divisionForPrint.Identifier.Value.Replace(".", "_"), Model.CurrentNegotiationReply.UniqueIdentifier.Value.Replace(".", "_")); 

                byte[] PDFasBytes = controller.GetDivisionPDFAsByteArray(divisionForPrint.Identifier.Value, fileName);
                // The identifier returned by the archive is reused in the document model, the file
                // model and the division map. It links all three records to the same stored PDF.
                string fileIdentifier = clientArchive.StoreFileFromByteArr(fileName, PDFasBytes);

                var model = new DocumentModel();

                model.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                model.Name.Value = fileName;
                model.Type.Value = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.GetMimeType(fileName);
                // The size is the byte length of the rendered PDF, taken from the same array that
                // was stored and hashed.
                model.Size.Value = PDFasBytes.LongLength;
                model.FileId.Value = fileIdentifier;
                model.UploadedDateTime.Value = DateTime.UtcNow;
                model.Description.Value = fileName;
                model.IsEncrypted.Value = false;
                model.IsSigned.Value = false;
                model.IsCompressed.Value = false;
                model.KeyLocation.Value = "File";
                model.State.Value = DocumentStateDataContract.Active;

                // The MD5 hash is written as uppercase hex with the dashes removed. The SHA-1 hash
                // below is Base64, so the two hashes use different encodings.
                string md5Hash = BitConverter.ToString(MD5.Create().ComputeHash(PDFasBytes)).Replace("-", "");

                SHA1 sha = SHA1.Create();
                string sha1Hash = Convert.ToBase64String(sha.ComputeHash(PDFasBytes));

                var fileModel = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileModel();

                fileModel.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                fileModel.Name.Value = fileName;
                fileModel.FileId.Value = fileIdentifier;
                fileModel.Hash.Value = md5Hash;
                fileModel.HashSha1.Value = sha1Hash;
                fileModel.Description.Value = fileName;
                fileModel.Storage.Value = "File";
                fileModel.State.Value = FileStateDataContract.Active;

                model.File.Value = fileModel;

                CreatedPDFDOcuments.Add(model);

                // Dictionary.Add throws an ArgumentException if two print divisions share an
                // identifier. At that point the PDF for the duplicate is already stored and its
                // model already added.
                DivisionToDocumentsMap.Add(divisionForPrint.Identifier.Value, fileIdentifier);
            }
        }

        /// <summary>
        /// When the lock fails, an EmptyResult is returned and the questionnaire and envelopes are
        /// not refreshed.
        /// </summary>
        protected override ActionResult LockQuestionnaireInternal()
        {
            if (LockQuestionnaireInternalAux() == false)
            {
                return new EmptyResult();
            }

            return RefreshQuestionnaireAndEnvelopesInternal();
        }

        #endregion
    }
}
