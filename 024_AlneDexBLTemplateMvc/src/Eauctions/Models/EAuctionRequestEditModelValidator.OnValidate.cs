/*
 * Extends the generated validator for the e-auction request edit model with required-field checks
 * driven by step metadata, plus a few cross-field rules. Each field check looks up the current
 * step's property metadata by name. It fails only when that property is both Visible and Required
 * and the matching field on CurrentEAuctionRequest has no value. A failing check tags the field
 * with its wizard step label and adds a message. After the field checks it reloads the request's
 * divisions from the e-auctions service, then runs ValidQuestionnaireSelection and a
 * version-versus-lots rule. One flag, seeded from the base validation, collects the result and is
 * only ever lowered to false.
 */
using AlneDex.BLTemplate.Mvc.Eauctions.Models.Generated;
using System;
using System.Linq;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using System.Web;
using AlneDex.Services.Marketplace.Contracts.Logics.TenderingProcess;
using AlneDex.Services.Marketplace.Contracts.Logics.Document;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc.Logics.PropertyReader;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Models
{
    /// <summary>
    /// Defines the <see cref="EAuctionRequestEditModelValidator" />
    /// </summary>
    public partial class EAuctionRequestEditModelValidator : EAuctionRequestEditModelValidatorGenerated
    {
        /// <summary>
        /// The OnValidate
        /// </summary>
        /// <param name="node">The node<see cref="EAuctionRequestEditModel"/></param>
        /// <returns>The <see cref="bool"/></returns>
        protected override bool OnValidate(EAuctionRequestEditModel node)
        {
            // Seeding from base.OnValidate lets the generated checks run first, and any failure
            // there survives because the code below only ever assigns false. Example: if base
            // returns false and every custom check passes, the method still returns false.
            bool flag = base.OnValidate(node);

            // Without a current request none of the custom rules run and no service call is made.
            // The method then returns whatever the base validation produced.
            if (node.CurrentEAuctionRequest.HasValue)
            {
                // FirstOrDefault takes the first property whose Name equals REFERENCE. If the step
                // lists that name more than once, later entries are ignored. If it lists none, the
                // result is null and the check below is skipped.
                var referenceMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(REFERENCE));

                // The rule fires only when the metadata is found, Visible is set and true,
                // Required is set and true, and Reference has no value. A Visible or Required flag
                // with no value is treated like false, so a hidden or optional field never blocks
                // validation even when empty. The same pattern repeats for each field below.
                if (referenceMetaData != null && referenceMetaData.Value != null && referenceMetaData.Value.Visible.HasValue && referenceMetaData.Value.Visible.Value == true && referenceMetaData.Value.Required.HasValue && referenceMetaData.Value.Required.Value == true && !node.CurrentEAuctionRequest.Value.Reference.HasValue)
                {
                    flag = false;
                    // StepName is set before the message is added, so the error carries the label
                    // of the step the field lives on. The label is built from a
                    // TranslatorValueWrapper keyed by the step's screen code, with scope Step and
                    // the text "EAuction Details" as its DefaultValue.
                    node.CurrentEAuctionRequest.Value.Reference.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    // The path string spells out the same expression as the first argument. It is
                    // a plain string the compiler cannot check, so it must be edited by hand if
                    // the property is renamed.
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.Reference, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.Reference", BusinessLineSentences.EauctionsMessages.EAuctionReferenceRequired.Value);
                }

                var startDateMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(STARTDATE));

                // Start and end dates are only checked for presence here; this method enforces no
                // ordering between EAuctionStartDate and EAuctionEndDate.
                if (startDateMetaData != null && startDateMetaData.Value != null && startDateMetaData.Value.Visible.HasValue && startDateMetaData.Value.Visible.Value == true && startDateMetaData.Value.Required.HasValue && startDateMetaData.Value.Required.Value == true && !node.CurrentEAuctionRequest.Value.EAuctionStartDate.HasValue)
                {
                    flag = false;
                    // A new step label wrapper is built for each failing field. Every field in
                    // this block shares the stpAuctionInformation screen code, so moving a field
                    // to another step means changing both this screen code and the default text.
                    node.CurrentEAuctionRequest.Value.EAuctionStartDate.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.EAuctionStartDate, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.EAuctionStartDate", BusinessLineSentences.EauctionsMessages.EAuctionStartDateRequired.Value);
                }

                var endDateMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(ENDDATE));

                if (endDateMetaData != null && endDateMetaData.Value != null && endDateMetaData.Value.Visible.HasValue && endDateMetaData.Value.Visible.Value == true && endDateMetaData.Value.Required.HasValue && endDateMetaData.Value.Required.Value == true && !node.CurrentEAuctionRequest.Value.EAuctionEndDate.HasValue)
                {
                    flag = false;
                    node.CurrentEAuctionRequest.Value.EAuctionEndDate.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.EAuctionEndDate, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.EAuctionEndDate", BusinessLineSentences.EauctionsMessages.EAuctionEndDateRequired.Value);
                }

                // EAuctionType is only checked for presence; unlike EAuctionVersion, it feeds none
                // of the later questionnaire or lot rules.
                var typeMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(EAUCTIONTYPE));

                if (typeMetaData != null && typeMetaData.Value != null && typeMetaData.Value.Visible.HasValue && typeMetaData.Value.Visible.Value == true && typeMetaData.Value.Required.HasValue && typeMetaData.Value.Required.Value == true && !node.CurrentEAuctionRequest.Value.EAuctionType.HasValue)
                {
                    flag = false;
                    node.CurrentEAuctionRequest.Value.EAuctionType.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.EAuctionType, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.EAuctionType", BusinessLineSentences.EauctionsMessages.EAuctionEAuctionTypeRequired.Value);
                }

                // versionMetaData is reused near the end of the method for the lot rule. This
                // lookup must therefore stay above that block and keep its name.
                var versionMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(EAUCTIONVERSION));

                if (versionMetaData != null && versionMetaData.Value != null && versionMetaData.Value.Visible.HasValue && versionMetaData.Value.Visible.Value == true && versionMetaData.Value.Required.HasValue && versionMetaData.Value.Required.Value == true && !node.CurrentEAuctionRequest.Value.EAuctionVersion.HasValue)
                {
                    flag = false;
                    node.CurrentEAuctionRequest.Value.EAuctionVersion.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.EAuctionVersion, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.EAuctionVersion", BusinessLineSentences.EauctionsMessages.EAuctionEAuctionVersionRequired.Value);
                }

                var biddersMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(BIDDERSNAMEAUCTIONOWNER));

                if (biddersMetaData != null && biddersMetaData.Value != null && biddersMetaData.Value.Visible.HasValue && biddersMetaData.Value.Visible.Value == true && biddersMetaData.Value.Required.HasValue && biddersMetaData.Value.Required.Value == true && !node.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner.HasValue)
                {
                    flag = false;
                    node.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner", BusinessLineSentences.EauctionsMessages.EAuctionBiddersNameAuctionOwnerRequired.Value);
                }

                var onlyAllowBidMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(ONLYALLOWBIDSBELLOWBEST));

                // The test is HasValue, not the boolean itself, so an answer of false satisfies
                // the requirement; only a field left unset fails. The same holds for the other
                // yes/no fields in this method.
                if (onlyAllowBidMetaData != null && onlyAllowBidMetaData.Value != null && onlyAllowBidMetaData.Value.Visible.HasValue && onlyAllowBidMetaData.Value.Visible.Value == true && onlyAllowBidMetaData.Value.Required.HasValue && onlyAllowBidMetaData.Value.Required.Value == true && !node.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest.HasValue)
                {
                    flag = false;
                    node.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest", BusinessLineSentences.EauctionsMessages.EAuctionOnlyAllowBidsBellowBestRequired.Value);
                }

                var bestBidMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(EAUCTIONBESTBID));

                if (bestBidMetaData != null && bestBidMetaData.Value != null && bestBidMetaData.Value.Visible.HasValue && bestBidMetaData.Value.Visible.Value == true && bestBidMetaData.Value.Required.HasValue && bestBidMetaData.Value.Required.Value == true && !node.CurrentEAuctionRequest.Value.EAuctionBestBid.HasValue)
                {
                    flag = false;
                    node.CurrentEAuctionRequest.Value.EAuctionBestBid.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.EAuctionBestBid, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.EAuctionBestBid", BusinessLineSentences.EauctionsMessages.EAuctionEAuctionBestBidRequired.Value);
                }

                var allowAutomaticMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(ALLOWAUTOMATICAUCTIONEXTRATIME));

                // Besides its own presence check, the value of AllowAutomaticAuctionExtraTime
                // gates the interval rule that follows.
                if (allowAutomaticMetaData != null && allowAutomaticMetaData.Value != null && allowAutomaticMetaData.Value.Visible.HasValue && allowAutomaticMetaData.Value.Visible.Value == true && allowAutomaticMetaData.Value.Required.HasValue && allowAutomaticMetaData.Value.Required.Value == true && !node.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.HasValue)
                {
                    flag = false;
                    node.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime", BusinessLineSentences.EauctionsMessages.EAuctionAllowAutomaticExtraTimeRequired.Value);
                }

                var intervalMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(EXTRATIMEINTERVAL));

                // Unlike the other fields, ExtraTimeInterval is required only when
                // AllowAutomaticAuctionExtraTime has a value and that value is true. Example: with
                // the interval marked Visible and Required, choosing automatic extra time = false
                // and leaving the interval empty gives no error, while choosing true with an empty
                // interval fails. If the automatic flag itself is empty, the interval is not
                // checked here, though the flag's own check may fail.
                if (intervalMetaData != null && intervalMetaData.Value != null && intervalMetaData.Value.Visible.HasValue && intervalMetaData.Value.Visible.Value == true && intervalMetaData.Value.Required.HasValue && intervalMetaData.Value.Required.Value == true && node.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.HasValue && node.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.Value.Value && !node.CurrentEAuctionRequest.Value.ExtraTimeInterval.HasValue)
                {
                    flag = false;
                    node.CurrentEAuctionRequest.Value.ExtraTimeInterval.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.ExtraTimeInterval, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.ExtraTimeInterval", BusinessLineSentences.EauctionsMessages.EAuctionExtraTimeIntervalRequired.Value);
                }

                var manualMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(ALLOWMANUALAUCTIONEXTRATIME));

                // Manual extra time has no dependent interval rule in this method; only its
                // presence is checked.
                if (manualMetaData != null && manualMetaData.Value != null && manualMetaData.Value.Visible.HasValue && manualMetaData.Value.Visible.Value == true && manualMetaData.Value.Required.HasValue && manualMetaData.Value.Required.Value == true && !node.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime.HasValue)
                {
                    flag = false;
                    node.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime", BusinessLineSentences.EauctionsMessages.EAuctionAllowManualExtraTimeRequired.Value);
                }

                var testAuctionMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(TESTAUCTION));

                if (testAuctionMetaData != null && testAuctionMetaData.Value != null && testAuctionMetaData.Value.Visible.HasValue && testAuctionMetaData.Value.Visible.Value == true && testAuctionMetaData.Value.Required.HasValue && testAuctionMetaData.Value.Required.Value == true && !node.CurrentEAuctionRequest.Value.TestAuction.HasValue)
                {
                    flag = false;
                    node.CurrentEAuctionRequest.Value.TestAuction.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.TestAuction, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.TestAuction", BusinessLineSentences.EauctionsMessages.EAuctionTestAuctionRequired.Value);
                }

                var rankBidingMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(RANKBIDDINLINE));

                if (rankBidingMetaData != null && rankBidingMetaData.Value != null && rankBidingMetaData.Value.Visible.HasValue && rankBidingMetaData.Value.Visible.Value == true && rankBidingMetaData.Value.Required.HasValue && rankBidingMetaData.Value.Required.Value == true && !node.CurrentEAuctionRequest.Value.RankBiddingLine.HasValue)
                {
                    flag = false;
                    node.CurrentEAuctionRequest.Value.RankBiddingLine.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.RankBiddingLine, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.RankBiddingLine", BusinessLineSentences.EauctionsMessages.EAuctionRankBiddinLineRequired.Value);
                }

                var showFinalRankingMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(SHOWFINALRANKING));

                if (showFinalRankingMetaData != null && showFinalRankingMetaData.Value != null && showFinalRankingMetaData.Value.Visible.HasValue && showFinalRankingMetaData.Value.Visible.Value == true && showFinalRankingMetaData.Value.Required.HasValue && showFinalRankingMetaData.Value.Required.Value == true && !node.CurrentEAuctionRequest.Value.ShowFinalRanking.HasValue)
                {
                    flag = false;
                    node.CurrentEAuctionRequest.Value.ShowFinalRanking.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.ShowFinalRanking, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.ShowFinalRanking", BusinessLineSentences.EauctionsMessages.EAuctionShowFinalRankingRequired.Value);
                }

                var ohterBiddersMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(OTHERBIDDERSKNOW));

                if (ohterBiddersMetaData != null && ohterBiddersMetaData.Value != null && ohterBiddersMetaData.Value.Visible.HasValue && ohterBiddersMetaData.Value.Visible.Value == true && ohterBiddersMetaData.Value.Required.HasValue && ohterBiddersMetaData.Value.Required.Value == true && !node.CurrentEAuctionRequest.Value.OtherBiddersKnown.HasValue)
                {
                    flag = false;
                    node.CurrentEAuctionRequest.Value.OtherBiddersKnown.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.OtherBiddersKnown, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.OtherBiddersKnown", BusinessLineSentences.EauctionsMessages.EAuctionOthersBiddersKnowRequired.Value);
                }

                // The questionnaire source type belongs to another step. Its failures therefore
                // use the stpQuestionnaire screen code and the "EAuction Questionnaire" default
                // label rather than the details step.
                var questionnaireSourceTypeMetaData = node.CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(QUESTIONNAIRESOURCETYPE));

                // A missing IsScopeUserDefined counts as false, so the compatibility rules below
                // run unless the flag is explicitly true.
                bool isScopeUserDefined = node.IsScopeUserDefined.HasValue && node.IsScopeUserDefined.Value == true;

                // The outer condition looks only at the metadata, and the inner branches then
                // decide. An empty source type is always an error. A chosen one is checked against
                // the auction version only when the scope is not user defined.
                if (questionnaireSourceTypeMetaData != null && questionnaireSourceTypeMetaData.Value != null && questionnaireSourceTypeMetaData.Value.Visible.HasValue && questionnaireSourceTypeMetaData.Value.Visible.Value == true && questionnaireSourceTypeMetaData.Value.Required.HasValue && questionnaireSourceTypeMetaData.Value.Required.Value == true)
                {
                    if (!node.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.HasValue)
                    {
                        flag = false;
                        node.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Questionnaire") }.Value;
                        // Because the compatibility rules sit in the else branch, an empty source
                        // type produces only this error and skips them.
                        ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType", BusinessLineSentences.EauctionsMessages.EAuctionEAuctionQuestionnaireSourceTypeRequired.Value);
                    }
                    else if (!isScopeUserDefined)
                    {
                        // By-item and by-lot auctions may not take their prices from Proposal.
                        // Example: version Bylot, source Proposal and scope not user defined
                        // lowers the flag. The version must have a value, so an empty version
                        // skips this rule; it was already reported above if required.
                        if (node.CurrentEAuctionRequest.Value.EAuctionVersion.HasValue && (node.CurrentEAuctionRequest.Value.EAuctionVersion.Value.Equals(EAuctionRequestVersionDataContract.Byitem) || node.CurrentEAuctionRequest.Value.EAuctionVersion.Value.Equals(EAuctionRequestVersionDataContract.Bylot)) && node.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.Value.Value.Equals(EAuctionQuestionnairePricesSourceDataContract.Proposal))
                        {
                            flag = false;
                            node.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Questionnaire") }.Value;
                            // The message type here is CommonInformation rather than CommonError.
                            // The flag is still lowered, so validation fails just as it would for
                            // an error.
                            ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType, ValidationMessagesTypeEnum.CommonInformation, "node.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType", BusinessLineSentences.EauctionsMessages.EAuctionEAuctionQuestionnaireSourceTypeRequiredForAuctionByLotOrAuctionByItem.Value);
                        }
                        else if(node.CurrentEAuctionRequest.Value.EAuctionVersion.HasValue && node.CurrentEAuctionRequest.Value.EAuctionVersion.Value.Equals(EAuctionRequestVersionDataContract.Byequalproposal) && node.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.Value.Value.Equals(EAuctionQuestionnairePricesSourceDataContract.Itemized))
                        {
                            // Reached when the version is Byequalproposal and the source is
                            // Itemized; that pairing is rejected, mirroring the rule above. Other
                            // combinations, such as Byequalproposal with Proposal or Byitem with
                            // Itemized, pass.
                            flag = false;
                            node.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Questionnaire") }.Value;
                            ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType, ValidationMessagesTypeEnum.CommonInformation, "node.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType", BusinessLineSentences.EauctionsMessages.EAuctionEAuctionQuestionnaireSourceTypeRequiredForAuctionByProposal.Value);
                        }
                    }
                }

                // A participants list that is present but has no item with IsSelected true fails,
                // and an empty list fails too, because Any over no items is false. If
                // ParticipantsList has no value at all, the check is skipped. Example: three
                // participants, none selected, gives an error; selecting one passes.
                if (node.ParticipantsList.HasValue && !node.ParticipantsList.Value.Any(x => x.Value.IsSelected.Value == true))
                {
                    flag = false;

                    node.ParticipantsList.Value.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpParticipants", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Participants") }.Value;

                    // The participant error is attached to the list as a whole under the path
                    // "node.ParticipantsList", not to any single participant.
                    ValidationHelper.AddValidationErrorMessage(node.ParticipantsList.Value, ValidationMessagesTypeEnum.CommonError, "node.ParticipantsList", BusinessLineSentences.EauctionsMessages.EAuctionChooseParticipants.Value);
                }

                // The using block disposes the service client when it ends, including when the
                // call throws. No exception is caught here, so a service failure leaves
                // OnValidate.
                using (var client = new Services.Contracts.Eauctions.EauctionsServiceClient())
                {
                    // The request message is built from UserContext.CurrentUserContext, so the
                    // lookup runs in the current user's context.
                    var request = new Services.Contracts.Eauctions.GetEAuctionRequestDataByEAuctionRequestIdRequestMessage(UserContext.CurrentUserContext);
                    // Id.Value.Value is read without a presence check, so reaching this line
                    // requires the current request to already carry an identifier.
                    request.EAuctionRequestId = node.CurrentEAuctionRequest.Value.Id.Value.Value;

                    // This call runs on every validation pass that gets this far, even when
                    // earlier checks have already lowered the flag.
                    var response = client.GetEAuctionRequestDataByEAuctionRequestId(request);

                    EauctionsModelsAdapter.Transform(null, response.EAuctionRequestData);

                    // The model's division list is assigned the adapter's transform of the
                    // service's divisions, with the existing value passed as the first argument.
                    // Validation therefore changes the model, not only inspects it.
                    node.CurrentRequestDivision.Value = TenderingSupportModelsAdapter.Transform(node.CurrentRequestDivision.Value, response.EAuctionRequestDataDivisions);
                }

                // ValidQuestionnaireSelection runs after the division refresh, so anything it
                // reads from CurrentRequestDivision sees the service's data. Its result can only
                // lower the flag.
                if (!ValidQuestionnaireSelection(node))
                {
                    flag = false;
                }

                // This reuses versionMetaData from the earlier lookup. The lot rule applies only
                // when the version property is visible and required on this step, whether or not
                // the earlier presence check passed.
                if (versionMetaData != null && versionMetaData.Value != null && versionMetaData.Value.Visible.HasValue && versionMetaData.Value.Visible.Value == true && versionMetaData.Value.Required.HasValue && versionMetaData.Value.Required.Value == true)
                {
                    // A by-lot auction needs lots: version Bylot with Lots having no value fails
                    // with the lots-implied message.
                    if (node.CurrentEAuctionRequest.Value.EAuctionVersion.Value == EAuctionRequestVersionDataContract.Bylot && !node.Lots.HasValue)
                    {
                        flag = false;
                        // The lot rule's errors are attached to the version field and labelled
                        // with the details step, the same label used by the version's presence
                        // check.
                        node.CurrentEAuctionRequest.Value.EAuctionVersion.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                        ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.EAuctionVersion, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.EAuctionVersion", BusinessLineSentences.EauctionsMessages.EAuctionCherryLotImpliesLotsDefined.Value);
                    }
                    else if ((node.CurrentEAuctionRequest.Value.EAuctionVersion.Value == EAuctionRequestVersionDataContract.Byequalproposal || node.CurrentEAuctionRequest.Value.EAuctionVersion.Value == EAuctionRequestVersionDataContract.Byitem) && node.Lots.HasValue)
                    {
                        // This is the converse rule: Byequalproposal or Byitem fails when Lots has
                        // a value. Example: lots defined with version Byitem gives an error, while
                        // Bylot with lots defined passes both branches.
                        flag = false;
                        node.CurrentEAuctionRequest.Value.EAuctionVersion.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionInformation", ScopeCode = SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("EAuction Details") }.Value;
                        ValidationHelper.AddValidationErrorMessage(node.CurrentEAuctionRequest.Value.EAuctionVersion, ValidationMessagesTypeEnum.CommonError, "node.CurrentEAuctionRequest.Value.EAuctionVersion", BusinessLineSentences.EauctionsMessages.EAuctionLotsDefinedImpliesOtherEAuctionVersion.Value);
                    }
                }
            }
            // Returns false if the base validation or any rule above failed, and true only when
            // nothing lowered the flag.
            return flag;
        }
    }
}
