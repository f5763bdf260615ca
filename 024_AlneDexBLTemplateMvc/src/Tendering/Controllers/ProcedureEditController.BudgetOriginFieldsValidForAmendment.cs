/*
 * Validates the budget-origin (SIIF) data of the amendment being edited and reports each failure
 * as a validation message on the model's budget-origin step. The single method reads everything
 * from Model and the postback arguments. It first runs the item checks and the dependency-rule
 * checks. Then, when budget settings are editable, it compares the sum of six budget-origin
 * amounts against either a questionnaire total fetched from the tendering service or the
 * amendment's base price. Each failure attaches a translated message to Model.BugetOriginStepName
 * under the settings step name and makes the method return false.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Archive.Client.Services;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using Fenlalio.CommonLibrary.Common.Enumerators;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller that handles the particular part of a procedure that is under the control of the Buying Body. 
    /// </summary>
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Stages run in order and the method returns false as soon as one fails, so later stages
        /// do not run and add no messages. The caller gets true both for a passing amendment and
        /// when no stage applies.
        /// </summary>
        private bool BudgetOriginFieldsValidForAmendment()
        {
            // Both the reference and the wrapper's HasValue are checked. Without an amendment
            // value nothing is validated and control falls through to return true.
            if(Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue)
            {
                // Translated label of the settings step. Every error this method adds is tagged
                // with this name, so the message directs the user to that step.
                TranslatorValueWrapper stepName = new TranslatorValueWrapper
                {
                    ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpRequestSettings",
                    ScopeCode = SentenceTypeDataContract.Labels,
                    DefaultValue = new StringValueWrapper("Settings")
                };
                // The item and dependency-rule checks run only when the amendment carries SIIF
                // integration data.
                if(Model.CurrentAmendment.Value.SIIFIntegration.HasValue)
                {
                    // When the postback argument is exactly "InEdition", the item checks are
                    // skipped, but the dependency rules below still run.
                    if(PostBackArguments != "InEdition")
                    {
                        // The check short-circuits: if the SIIF items fail, the SPGR items are not
                        // checked, and the dependency rules are not reached either.
                        if(!AmendmentSIIFItemsAreValid() || !AmendmentSPGRItemsAreValid())
                        {
                            return false;
                        }
                    }
                    // Each returned string is a message key. It serves as the suffix of the
                    // translation screen code and as the fallback text when no translation exists.
                    List<string> validationMessagesList = ValidateSIIFFieldsDependecyRules(Model.CurrentAmendment.Value.SIIFIntegration);
                    // A null or empty list means no rule was broken, and validation goes on to the
                    // amount checks.
                    if(validationMessagesList != null && validationMessagesList.Count > 0)
                    {
                        // Every broken rule is reported before returning, so the user sees all of
                        // them at once rather than only the first.
                        foreach(string validationMessage in validationMessagesList)
                        {
                            TranslatorValueWrapper translatedMessage = new TranslatorValueWrapper
                            {
                                ScreenCode = "BusinessLine.Tendering.TenderingMessages." + validationMessage,
                                ScopeCode = SentenceTypeDataContract.Errors,
                                DefaultValue = new StringValueWrapper(validationMessage)
                            };
                            // The step name is set before each message is added, always to the
                            // same settings label, so each message is tagged with that step.
                            Model.BugetOriginStepName.StepName = stepName.Value;
                            ValidationHelper.AddValidationErrorMessage(Model.BugetOriginStepName, ValidationMessagesTypeEnum.Value, translatedMessage.Value); 
                        }
                        return false;
                    }
                }
                // The amount checks need SIIF data, budget settings flagged editable, and at least
                // one of base price or price-list usage enabled on the amendment. A null editable
                // flag counts as not editable.
                if(Model.CurrentAmendment.Value.SIIFIntegration.HasValue
                    && Model.BudgetSettingsEditable.HasValue
                    && Model.BudgetSettingsEditable.Value == true
                    && (Model.CurrentAmendment.Value.BasePrice.IsEnabled || Model.CurrentAmendment.Value.UsePriceListValues.IsEnabled))
                {
                    // All six budget-origin amounts must be present at both levels (wrapper and
                    // nullable decimal), marked for validation, and visible. Visibility is read
                    // from CurrentRequest, while the values come from CurrentAmendment. This
                    // branch also requires the amendment to use price-list values, and then the
                    // target is the questionnaire total instead of the base price. If any single
                    // condition fails, this branch is skipped and the base-price branch below is
                    // tried.
                    if(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.HasValue 
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.Value.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.ShouldValidate()
                        && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.ShouldValidate()
                        && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.ShouldValidate()
                        && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.ShouldValidate()
                        && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.Value.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.ShouldValidate()
                        && Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.IsVisible
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.Value.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.ShouldValidate()
                        && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.IsVisible
                        && Model.CurrentAmendment.Value.UsePriceListValues.HasValue
                        && Model.CurrentAmendment.Value.UsePriceListValues.Value.Value)
                    {
                        decimal questionnaireTotalValue;
                        // The using block disposes the client once the total has been read. The
                        // amendment, converted with Transform(), is sent along with the current
                        // user context as caller.
                        using(TenderingServiceClient client = new TenderingServiceClient())
                        {
                            IRequestCaller caller = global::Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext;

                            GetAmendmentQuestionnaireTotalValueRequestMessage request = new GetAmendmentQuestionnaireTotalValueRequestMessage(caller)
                            {
                                Amendment = this.Model.CurrentAmendment.Value.Transform()
                            };

                            GetAmendmentQuestionnaireTotalValueResponseMessage response = client.GetAmendmentQuestionnaireTotalValue(request);
                            questionnaireTotalValue = response.TotalValue;
                        }
                        // Each inner Value.Value is read only after the condition above has
                        // confirmed that both levels hold a value. Example: 100 + 200 + 0 + 50 +
                        // 150 + 500 gives 1000. Decimal addition throws OverflowException rather
                        // than wrapping if the sum leaves the decimal range.
                        decimal totalBudgetOriginFieldsValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.Value.Value +
                                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value.Value +
                                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value.Value +
                                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value.Value +
                                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.Value.Value +
                                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.Value.Value;
                        // The comparison is exact decimal equality with no tolerance. A
                        // questionnaire total of 1000.00 against a sum of 999.99 fails, while 1000
                        // and 1000.00 compare equal.
                        if(questionnaireTotalValue != totalBudgetOriginFieldsValue)
                        {
                            // Both messages reuse the base-price message keys, so a questionnaire
                            // mismatch is reported with the labels "Budget Origin total" and "Base
                            // Price".
                            TranslatorValueWrapper stepMessage1 = new TranslatorValueWrapper
                            {
                                ScreenCode = "BusinessLine.Tendering.TenderingMessages.BudgetOriginFieldGreaterThanBasePrice_BOT",
                                ScopeCode = SentenceTypeDataContract.Errors,
                                DefaultValue = new StringValueWrapper("Budget Origin total")
                            };
                            TranslatorValueWrapper stepMessage2 = new TranslatorValueWrapper
                            {
                                ScreenCode = "BusinessLine.Tendering.TenderingMessages.BudgetOriginFieldGreaterThanBasePrice_BP",
                                ScopeCode = SentenceTypeDataContract.Errors,
                                DefaultValue = new StringValueWrapper("Base Price")
                            };
                            Model.BugetOriginStepName.StepName = stepName.Value;
                            ValidationHelper.AddValidationErrorMessage(Model.BugetOriginStepName, ValidationMessagesTypeEnum.Comparison, stepMessage1.Value, null, stepMessage2.Value);
                            return false;
                        }
                        // A matching questionnaire total ends validation here, so the base-price
                        // comparison below never runs for price-list amendments that pass.
                        return true;
                    }
                    // Reached when price-list values are not in use or any field failed the
                    // conditions above. The same six-field conditions apply, plus a base price
                    // wrapper that holds a value.
                    if(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.HasValue 
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.Value.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.ShouldValidate()
                        && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.ShouldValidate()
                        && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.ShouldValidate()
                        && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.ShouldValidate()
                        && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.Value.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.ShouldValidate()
                        && Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.IsVisible
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.Value.HasValue
                        && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.ShouldValidate()
                        && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.IsVisible
                        && Model.CurrentAmendment.Value.BasePrice.HasValue)
                    {
                        // basePrice stays nullable, because the wrapper's HasValue alone does not
                        // guarantee a number inside it.
                        decimal? basePrice = Model.CurrentAmendment.Value.BasePrice.Value;
                        decimal totalBudgetOriginFieldsValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.Value.Value +
                                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value.Value +
                                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value.Value +
                                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value.Value +
                                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.Value.Value +
                                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.Value.Value;
                        // The comparison is lifted over the nullable, so a null base price
                        // compares unequal to the sum and is reported as a mismatch. Otherwise
                        // equality is exact: a base price of 1000 against fields summing to 1000
                        // passes, and 999 fails.
                        if(basePrice != totalBudgetOriginFieldsValue)
                        {
                            TranslatorValueWrapper stepMessage1 = new TranslatorValueWrapper
                            {
                                ScreenCode = "BusinessLine.Tendering.TenderingMessages.BudgetOriginFieldGreaterThanBasePrice_BOT",
                                ScopeCode = SentenceTypeDataContract.Errors,
                                DefaultValue = new StringValueWrapper("Budget Origin total")
                            };
                            TranslatorValueWrapper stepMessage2 = new TranslatorValueWrapper
                            {
                                ScreenCode = "BusinessLine.Tendering.TenderingMessages.BudgetOriginFieldGreaterThanBasePrice_BP",
                                ScopeCode = SentenceTypeDataContract.Errors,
                                DefaultValue = new StringValueWrapper("Base Price")
                            };
                            Model.BugetOriginStepName.StepName = stepName.Value;
                            // This adds the same comparison message as the questionnaire branch
                            // and stops at the first mismatch.
                            ValidationHelper.AddValidationErrorMessage(Model.BugetOriginStepName, ValidationMessagesTypeEnum.Comparison, stepMessage1.Value, null, stepMessage2.Value);
                            return false;
                        }
                    }
                }
            }
            // Reached when there is no amendment or no SIIF data, when the amount checks do not
            // apply, when any field is missing, hidden or not marked for validation, when the base
            // price wrapper is empty, or when the base price matches the sum.
            return true;
        }
    }
}
