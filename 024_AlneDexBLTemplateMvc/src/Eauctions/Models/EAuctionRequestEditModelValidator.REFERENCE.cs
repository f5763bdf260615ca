/*
 * Checks, through a remote e-auction service, that the questionnaire, type and lot choices on an
 * e-auction request edit model fit together. ValidQuestionnaireSelection builds one combination
 * request from the model's current auction request and sends it in a single service call. It turns
 * each failed flag in the response into a validation message on the matching model node, after
 * giving that node a translated step name. The checks do not stop at the first failure, so one
 * call can attach several messages, and the method returns false if any were attached.
 */
using System;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.BLTemplate.Services.Contracts.Eauctions;
using AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ModelsValidation;
using Fenlalio.CommonLibrary.MvcLib.DragAndDrop;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Eauctions;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Models
{
    /// <summary>
    /// An class that contains all validations for  <see cref="EAuctionRequestEditModel"/>.
    /// </summary>
    public partial class EAuctionRequestEditModelValidator : Generated.EAuctionRequestEditModelValidatorGenerated
    {
        /// <summary>
        /// Each of these keys joins the prefix Model_CurrentEAuctionRequest_ with one request
        /// property name, such as Reference or EAuctionStartDate.
        /// </summary>
        private string REFERENCE = "Model_CurrentEAuctionRequest_Reference";
        private string STARTDATE = "Model_CurrentEAuctionRequest_EAuctionStartDate";
        private string ENDDATE = "Model_CurrentEAuctionRequest_EAuctionEndDate";
        private string EAUCTIONTYPE = "Model_CurrentEAuctionRequest_EAuctionType";
        private string EAUCTIONVERSION = "Model_CurrentEAuctionRequest_EAuctionVersion";
        private string BIDDERSNAMEAUCTIONOWNER = "Model_CurrentEAuctionRequest_BiddersNameAuctionOwner";
        private string ONLYALLOWBIDSBELLOWBEST = "Model_CurrentEAuctionRequest_OnlyAllowBidsBellowBest";
        private string EAUCTIONBESTBID = "Model_CurrentEAuctionRequest_EAuctionBestBid";
        private string ALLOWAUTOMATICAUCTIONEXTRATIME = "Model_CurrentEAuctionRequest_AllowAutomaticAuctionExtraTime";
        private string EXTRATIMEINTERVAL = "Model_CurrentEAuctionRequest_ExtraTimeInterval";
        private string MAXIMUMBIDSEXTRATIME = "Model_CurrentEAuctionRequest_MaximumBidsExtraTime";
        private string ALLOWMANUALAUCTIONEXTRATIME = "Model_CurrentEAuctionRequest_AllowManualAuctionExtraTime";
        private string TESTAUCTION = "Model_CurrentEAuctionRequest_TestAuction";
        private string RANKBIDDINLINE = "Model_CurrentEAuctionRequest_RankBiddingLine";
        private string SHOWFINALRANKING = "Model_CurrentEAuctionRequest_ShowFinalRanking";
        private string OTHERBIDDERSKNOW = "Model_CurrentEAuctionRequest_OtherBiddersKnown";
        private string QUESTIONNAIRESOURCETYPE = "Model_CurrentEAuctionRequest_EAuctionQuestionnaireSourceType";

        /// <summary>
        /// Returns true only when no branch below adds a message. The model changes as a side
        /// effect, because StepName values and validation messages are written onto its nodes.
        /// </summary>
        private bool ValidQuestionnaireSelection(EAuctionRequestEditModel node)
        {
            // Two nodes are read: the auction request, which supplies the request fields and is
            // the target for the EAuctionType error, and the data sheet, whose DataSheetSelection
            // receives every other message.
            EAuctionRequestModelValueNode currentEAuctionRequestValueNodeRef = node.CurrentEAuctionRequest;
            EAuctionRequestDataModelValueNode currentEAuctionRequestDataValueNodeRef = node.CurrentDataSheet;

            // Starts as true and is only ever set to false, so each later check adds to the result
            // rather than replacing it.
            bool validSelection = true;
            // The using block disposes the service client after the single call and the response
            // checks, on normal exit and on exception alike.
            using (EauctionsServiceClient client = new EauctionsServiceClient())
            {
                // Id and UniqueIdentifier are read with no HasValue check, unlike EAuctionType,
                // which is sent as null when unset. HasLots is true exactly when the version
                // equals SingleLot, so a SingleLot request sends HasLots = true.
                EauctionQuestionnaireCombinationRequestMessage request =
                    new EauctionQuestionnaireCombinationRequestMessage(UserContext.CurrentUserContext)
                    {
                        EAuctionRequestId = currentEAuctionRequestValueNodeRef.Value.Id.Value.Value,
                        EAuctionRequestUniqueId = currentEAuctionRequestValueNodeRef.Value.UniqueIdentifier.Value,
                        HasLots = currentEAuctionRequestValueNodeRef.Value.EAuctionVersion.Value == EAuctionRequestVersionDataContract.SingleLot,
                        EAuctionRequestType = currentEAuctionRequestValueNodeRef.Value.EAuctionType.HasValue
                                                  ? currentEAuctionRequestValueNodeRef.Value.EAuctionType.Value
                                                  : (EAuctionRequestTypeDataContract?)null,
                    };

                // One round trip returns every flag checked below. An exception from this call
                // leaves the method with no message added, since nothing here catches it.
                EauctionQuestionnaireCombinationResponseMessage response = client.EauctionQuestionnaireCombination(request);
                // The step label set here has the default text "EAuction Questionnaire", while the
                // later data sheet checks use "EAuction Details" or "Auction Scope".
                if (!response.HaveSelection)
                {
                    currentEAuctionRequestDataValueNodeRef.Value.DataSheetSelection.StepName = new TranslatorValueWrapper
                    {
                        ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire",
                        ScopeCode = SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("EAuction Questionnaire")
                    }.Value;

                    ValidationHelper.AddValidationErrorMessage(
                        currentEAuctionRequestDataValueNodeRef.Value.DataSheetSelection,
                        ValidationMessagesTypeEnum.ReplaceValueKeepHtml,
                        "node.CurrentEAuctionRequest.Value.DataSheetSelection",
                        EauctionsMessages.EAuctionEAuctionQuestionnaireChooseQuestions.Value);

                    validSelection = false;
                }
                // This check is independent of the one above, so a single response can add both
                // messages to the same DataSheetSelection node.
                if (!response.ValidSelection)
                {
                    currentEAuctionRequestDataValueNodeRef.Value.DataSheetSelection.StepName = new TranslatorValueWrapper
                    {
                        ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire",
                        ScopeCode = SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("EAuction Details")
                    }.Value;

                    ValidationHelper.AddValidationErrorMessage(
                        currentEAuctionRequestDataValueNodeRef.Value.DataSheetSelection,
                        ValidationMessagesTypeEnum.ReplaceValueKeepHtml,
                        "node.CurrentEAuctionRequest.Value.DataSheetSelection",
                        EauctionsMessages.EAuctionPricelistAndSingleNumber.Value);

                    validSelection = false;
                }
                // This is the only check that targets the EAuctionType node rather than
                // DataSheetSelection, and it uses the stpAuctionInformation screen code for its
                // step label.
                if (!response.ValidType)
                {
                    currentEAuctionRequestValueNodeRef.Value.EAuctionType.StepName = new TranslatorValueWrapper
                    {
                        ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation",
                        ScopeCode = SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("EAuction Details")
                    }.Value;

                    ValidationHelper.AddValidationErrorMessage(
                        currentEAuctionRequestValueNodeRef.Value.EAuctionType,
                        ValidationMessagesTypeEnum.ReplaceValueKeepHtml,
                        "node.CurrentEAuctionRequest.Value.EAuctionType",
                        EauctionsMessages.EAuctionAuctionTypeAndSingleNumber.Value);

                    validSelection = false;
                }
                // The service's lot flag is acted on only when the version is not SingleLot or the
                // model has Lots. For example, ValidLots false on a SingleLot request with no Lots
                // skips this branch and falls through to the else-if.
                if (!response.ValidLots && (node.CurrentEAuctionRequest.Value.EAuctionVersion.Value != EAuctionRequestVersionDataContract.SingleLot || node.Lots.HasValue))
                {
                    currentEAuctionRequestDataValueNodeRef.Value.DataSheetSelection.StepName = new TranslatorValueWrapper
                     {
                         ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire",
                         ScopeCode = SentenceTypeDataContract.Label,
                         DefaultValue = new StringValueWrapper("EAuction Details")
                     }.Value;

                    ValidationHelper.AddValidationErrorMessage(
                        currentEAuctionRequestDataValueNodeRef.Value.DataSheetSelection, ValidationMessagesTypeEnum.ReplaceValueKeepHtml,
                        "node.CurrentEAuctionRequest.Value.DataSheetSelection",
                         AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.EAuctionsInvalidLotSelected.Value);

                    validSelection = false;
                }
                else if (request.HasLots && currentEAuctionRequestDataValueNodeRef.HasValue &&
                    currentEAuctionRequestDataValueNodeRef.Value.DataSheetSelection.HasValue &&
                    currentEAuctionRequestDataValueNodeRef.Value.DataSheetSelection.Value.Items.HasValue &&
                    currentEAuctionRequestDataValueNodeRef.Value.DataSheetSelection.Value.Items.Value.ChildNodesCount > 1)
                {
                    currentEAuctionRequestDataValueNodeRef.Value.DataSheetSelection.StepName = new TranslatorValueWrapper
                    {
                        ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire",
                        ScopeCode = SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("EAuction Details")
                    }.Value;

                    ValidationHelper.AddValidationErrorMessage(
                        currentEAuctionRequestDataValueNodeRef.Value.DataSheetSelection,
                        ValidationMessagesTypeEnum.ReplaceValueKeepHtml,
                        "node.CurrentEAuctionRequest.Value.DataSheetSelection",
                         AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.EAuctionsMoreThanOneLotSelected.Value);

                    validSelection = false;
                }
                // A false ValidSingleNumberQuestion with an empty SingleNumberWithError list adds
                // nothing and leaves the result unchanged.
                if (!response.ValidSingleNumberQuestion && response.SingleNumberWithError.Count > 0)
                {
                    // One message is added per reported question title, with the title formatted
                    // into the translated template, and all go on the same DataSheetSelection
                    // node. The StepName is reassigned to the same label on each pass.
                    foreach (String singleNumberQuestionTitle in response.SingleNumberWithError.Items)
                    {
                        currentEAuctionRequestDataValueNodeRef.Value.DataSheetSelection.StepName = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire",
                            ScopeCode = SentenceTypeDataContract.Label,
                            DefaultValue = new StringValueWrapper("Auction Scope")
                        }.Value;

                        ValidationHelper.AddValidationErrorMessage(
                            currentEAuctionRequestDataValueNodeRef.Value.DataSheetSelection,
                            ValidationMessagesTypeEnum.ReplaceValueKeepHtml,
                            "node.CurrentEAuctionRequest.Value.DataSheetSelection",
                            String.Format(EauctionsMessages.EAuctionUnfilledSingleNumberField.Value, singleNumberQuestionTitle));
                    }
                    validSelection = false;
                }
            }
            return validSelection;
        }
    }
}
