/*
 * Checks a supplier's procedure reply before it can proceed, and keeps the reply edit screen's
 * toolbars and envelope documents current when the step changes. ValidadeReply runs three checks
 * in a fixed order: lot selection, questionnaire validation through the tendering service, then a
 * main form repair call. It stops at the first failure and adds a validation message prefixed with
 * the translated screen name. LogIncompleteOffer reports the reply to the marketplace tendering
 * service by its unique identifier. The flat tree callbacks fulfil IMVCViewFlatTreeController
 * without doing anything, and all methods read the shared controller Model.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Common.Interfaces;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common.DataTypes;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.DataSheetManager.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.Translator.Services.Client;
using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.CommonBusiness.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    
    /// <summary>
    /// Custom code page for the MVC controller in screen: BusinessLine.Tendering.ProcedureReplyEdit.
    /// </summary>
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Every path returns EmptyResult, so the outcome shows only in the validation messages
        /// added through AddValidationErrorMessage.
        /// </summary>
        private ActionResult ValidadeReply()
        {
            // The lot rule applies only when LotsEnabled is set and true at every wrapper level
            // and the current lot tree has at least one child. It then fails when no child has
            // LotReplied set to true. For example, three lots with LotReplied null, false and
            // false give no match and raise the error. With lots disabled or an empty tree the
            // check is skipped.
            if (this.Model.LotsEnabled.HasValue && this.Model.LotsEnabled.Value.HasValue && this.Model.LotsEnabled.Value.Value && this.Model.CurrentLots.HasValue && this.Model.CurrentLots.Value.HasChildNodes && this.Model.CurrentLots.Value.ChildNodesCount > 0 && this.Model.CurrentLots.Value.ChildNodes.Where(o => o.Value.LotReplied.HasValue && o.Value.LotReplied.Value.HasValue && o.Value.LotReplied.Value.Value).FirstOrDefault() == null)
            {
                // Only this failure path clears the step's executed action and option names; the
                // questionnaire and repair failures leave them as they are.
                this.CurrentStep.ExecutedActionName.Value = null;
                this.CurrentStep.ExecutedOptionName.Value = null;

                // The message reads "<Lots screen name> - <sentence>", using the translator's
                // Value directly with "Lots" supplied as its default.
                var screenTranslator = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpLots", ScopeCode = WordList.Screens, DefaultValue = new StringValueWrapper("Lots") };
                var errorMessage = string.Format("{0} - {1}", screenTranslator.Value, BusinessLineSentences.TenderingMessages.ProcedureReplyEditAtLeastOneLotMustBeReplied.Value);
                this.AddValidationErrorMessage(errorMessage);
                return new EmptyResult();
            }

            // The client is disposed by the using block before the response is examined, so only
            // the response object is used afterwards.
            ValidateProcedureReplyQuestionnaireResponseMessage validateProcedureReplyQuestionnaireResponseMessage = null;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var requestMessage = new ValidateProcedureReplyQuestionnaireRequestMessage(this.CurrentUserContext);
                // Unwrapping Id.Value.Value assumes the current reply and its id are already set
                // on the model.
                requestMessage.ReplyId = this.Model.CurrentReply.Value.Id.Value.Value;

                validateProcedureReplyQuestionnaireResponseMessage = tenderingServiceClient.ValidateProcedureReplyQuestionnaire(requestMessage);
            }

            // A null response counts as valid and falls through to the repair step. An invalid
            // response with no error messages returns without adding any message.
            if (validateProcedureReplyQuestionnaireResponseMessage != null && (validateProcedureReplyQuestionnaireResponseMessage.IsValid == false))
            {
                if (validateProcedureReplyQuestionnaireResponseMessage.ErrorMessages != null && validateProcedureReplyQuestionnaireResponseMessage.ErrorMessages.Count > 0)
                {
                    foreach (string errorMsg in validateProcedureReplyQuestionnaireResponseMessage.ErrorMessages.Items)
                    {
                        var _errorMsg = errorMsg;
                        // A new translator is built for each message, and the null check after it
                        // always passes because a freshly constructed object is never null.
                        var screenTranslator = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpQuestionnaireStep", ScopeCode = WordList.Screens, DefaultValue = new StringValueWrapper("Questionnaire") };
                        if (screenTranslator != null)
                        {
                            // Falls back to the "Questionnaire" default when the translated value
                            // is null or empty, which the lots and repair messages do not do.
                            string screenName = String.IsNullOrEmpty(screenTranslator.Value)  ? screenTranslator.DefaultValue.Value : screenTranslator.Value;
                            _errorMsg = screenName + " - " + _errorMsg;
                        }
                        AddValidationErrorMessage(_errorMsg);
                    }
                }
                return new EmptyResult();
            }

            // Repair runs only after the questionnaire has passed. It sends the reply id together
            // with the buyer PPI taken from ContractNoticePPI.
            RepairMainformResponseMessage repairMainformResponse = null;

            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var requestMessage = new RepairMainformRequestMessage(this.CurrentUserContext);
                requestMessage.ReplyId = this.Model.CurrentReply.Value.Id.Value.Value;
                requestMessage.BuyerPPI = this.Model.ContractNoticePPI.Value;
                repairMainformResponse = tenderingServiceClient.RepairMainform(requestMessage);
            }

            // A null response, or one with Success true, falls through to the final return.
            if (repairMainformResponse != null && (repairMainformResponse.Success == false))
            {
                TranslatorValueWrapper screenTranslator = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpQuestionnaireStep", ScopeCode = WordList.Screens, DefaultValue = new StringValueWrapper("Questionnaire") };
                // The repair failure is reported under the questionnaire screen name.
                var errorMessage = string.Format("{0} - {1}", screenTranslator.Value, BusinessLineSentences.TenderingMessages.ReplyErrorLockingQuestionnaire.Value);
                AddValidationErrorMessage(errorMessage);
                return new EmptyResult();
            }

            // Reached when all three checks pass, and it returns the same result type as the
            // failure paths.
            return new EmptyResult();
        }

        /// <summary>
        /// Uses the marketplace contracts client and UserContext.CurrentUserContext rather than the
        /// BLTemplate client and this.CurrentUserContext used elsewhere, and ignores whatever the
        /// call returns.
        /// </summary>
        private void LogIncompleteOffer()
        {
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                LogIncompleteOfferRequestMessage requestMessage = new LogIncompleteOfferRequestMessage(UserContext.CurrentUserContext);
                requestMessage.ReplyUniqueIdentifier = this.Model.CurrentReply.Value.UniqueIdentifier.Value;
                client.LogIncompleteOffer(requestMessage);
            }
        }


        /// <summary>
        /// The expand, expand all, expand changed and check changed callbacks exist only to fulfil
        /// the flat tree interface.
        /// </summary>
        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {
        }

        public void OnBeforeExpandAll(string contextKey)
        {
        }

        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Toolbars are initialized, action visibility is set, and then the toolbars are refreshed,
        /// so the refresh sees the actions as just shown or hidden.
        /// </summary>
        private void OnChangeStep()
        {
            InitializeToolBars();
            ShowHideActions();
            //// Refreshes toolbar visibility.
            RefreshToolbars();

            //  refresh envelopes if needed
            if (this.Model.StepManager.CurrentStep.Id.Contains("Envelopes"))
            {
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    GetQuestionnaireDocumentsByReplyDataIDRequestMessage requestMessage = new GetQuestionnaireDocumentsByReplyDataIDRequestMessage(this.CurrentUserContext);
                    // Documents are looked up by the reply's data id, which differs from the reply
                    // id used in validation.
                    requestMessage.ReplyDataID = this.Model.CurrentReply.Value.Data.Value.Id.Value.Value;
                    GetQuestionnaireDocumentsByReplyDataIDResponseMessage replyQuestionnaireDocumentsResponse = client.GetQuestionnaireDocumentsByReplyDataID(requestMessage);
                    if (replyQuestionnaireDocumentsResponse != null && replyQuestionnaireDocumentsResponse.QuestionnaireDocuments != null)
                    {
                        // All documents are transformed once and then shared out among envelopes
                        // by division identifier.
                        var allDateDocs = DocumentsModelsAdapter.Transform(null, replyQuestionnaireDocumentsResponse.QuestionnaireDocuments);
                        foreach (var model in this.Model.CurrentReply.Value.ReplyEnvelopes.Value)
                        {
                            var divisionIdentifier = model.Value.GetDivisionIdenfier();
                            // Each envelope's list is replaced with a new node, which drops
                            // documents from any earlier load. An envelope whose division matches
                            // no document ends up with an empty list.
                            model.Value.QuestionnaireDocuments.Value = new NodeBase<QuestionnaireDocumentsItemModelValueNode>();
                            model.Value.QuestionnaireDocuments.Value.AddRange(allDateDocs.Where(d => d.Value.DivisionIdentifier.Value == divisionIdentifier));
                        }
                    }
                }
                // RefreshEnvelopes runs even when the response or its document list is null, and
                // in that case the existing envelope lists stay untouched.
                RefreshEnvelopes();
            }
        }
    }
}
