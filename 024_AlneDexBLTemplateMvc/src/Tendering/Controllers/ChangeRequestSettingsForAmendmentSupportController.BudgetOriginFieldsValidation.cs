/*
 * Checks that the six budget-origin amounts on an editable amendment add up to a reference total,
 * and records a validation error on the controller's Model when they do not. When the amendment
 * uses price-list values, the total comes from a tendering service call that receives the
 * amendment after TenderingModelsAdapter.Transform; otherwise the total is the base price entered
 * on the amendment. The price-list path returns early, so at most one comparison runs per call. A
 * mismatch marks CurrentAmendment invalid and attaches a translated message to
 * BugetOriginStepName.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Common.Helpers;
using AlneDex.Services.Marketplace.Contracts.Catalog;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedure;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Contracts.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.ComponentModel;
using System.ServiceModel;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using System.Xml.Serialization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Works only through side effects on Model and returns nothing, so callers must read
        /// CurrentAmendment.IsValid and the messages on BugetOriginStepName afterwards.
        /// </summary>
        void BudgetOriginFieldsValidation()
        {
            // Nothing is checked unless an amendment and its SIIF integration data exist, budget
            // settings are explicitly editable (null counts as not editable), and at least one of
            // the two price sources is enabled.
            if (Model.CurrentAmendment != null &&
                Model.CurrentAmendment.HasValue &&
                Model.CurrentAmendment.Value.SIIFIntegration.HasValue &&
                Model.BudgetSettingsEditable.HasValue &&
                Model.BudgetSettingsEditable.Value == true
                && (
                Model.CurrentAmendment.Value.BasePrice.IsEnabled
                || Model.CurrentAmendment.Value.UsePriceListValues.IsEnabled
                )
                )
            {
                // The price-list check needs every one of the six origin fields visible. If any is
                // hidden, or UsePriceListValues has no value, control drops to the base-price
                // check below, which also requires all six to be visible and so does nothing
                // either.
                if (
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible &&
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible &&
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible &&
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible &&
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.IsVisible &&
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.IsVisible &&
                    Model.CurrentAmendment.Value.UsePriceListValues.HasValue)
                {
                    // A false value skips this block without returning, so the amendment is then
                    // checked against its base price instead.
                    if (Model.CurrentAmendment.Value.UsePriceListValues.Value.Value)
                    {
                        // Assigned only inside the using block so that the service client can be
                        // disposed before the comparison runs.
                        decimal totalItensValue;

                        // The using statement disposes the client when the block ends, including
                        // when the service call throws, and an exception here leaves the
                        // amendment's validity unchanged.
                        using (TenderingServiceClient tenderingServiceProxy = new TenderingServiceClient())
                        {
                            var userContext = CurrentUserContext;

                            // The request carries the current user context and the amendment as
                            // converted by the models adapter, so the service computes the total
                            // from the amendment's current state rather than from any figure
                            // stored on the model.
                            var getQuestionnaireTotalValueRequest = new GetAmendmentQuestionnaireTotalValueRequestMessage(userContext);
                            getQuestionnaireTotalValueRequest.Amendment = TenderingModelsAdapter.Transform(Model.CurrentAmendment.Value);

                            GetAmendmentQuestionnaireTotalValueResponseMessage getQuestionnaireTotalValueResponse = tenderingServiceProxy.GetAmendmentQuestionnaireTotalValue(getQuestionnaireTotalValueRequest);

                            totalItensValue = getQuestionnaireTotalValueResponse.TotalValue;
                        }

                        // The six origin amounts must add up exactly to the service total. For
                        // example, 600 + 200 + 0 + 0 + 100 + 100 = 1000 passes against a total of
                        // 1000. An empty field counts as 0.
                        decimal sumBugetOrigin = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.Value.GetValueOrDefault() +
                                                 Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value.GetValueOrDefault() +
                                                 Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value.GetValueOrDefault() +
                                                 Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value.GetValueOrDefault() +
                                                 Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.Value.GetValueOrDefault() +
                                                 Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.Value.GetValueOrDefault();
                        // Any inequality adds the error, whether the origins come in above or
                        // below the total, despite the message key naming only the greater-than
                        // case.
                        if (totalItensValue != sumBugetOrigin)
                        {
                            // Each wrapper pairs a screen code and scope with a default string.
                            // Its Value supplies the text used below: the step name, the main
                            // message and the argument that names the compared price.
                            var settingsStepNameTranslateItem = new TranslatorValueWrapper
                            {
                                ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpRequestSettings",
                                ScopeCode = SentenceTypeDataContract.Menus,
                                DefaultValue = new StringValueWrapper("Settings")
                            };

                            var budgetOriginFieldGreaterThanBasePriceTranslateItem = new TranslatorValueWrapper
                            {
                                ScreenCode = "BusinessLine.Tendering.TenderingMessages.BudgetOriginFieldGreaterThanBasePrice_BOT",
                                ScopeCode = SentenceTypeDataContract.ValidationMessages,
                                DefaultValue = new StringValueWrapper("Budget Origin total")
                            };

                            var basePriceValue = new TranslatorValueWrapper
                            {
                                ScreenCode = "BusinessLine.Tendering.TenderingMessages.BudgetOriginFieldGreaterThanBasePrice_BP",
                                ScopeCode = SentenceTypeDataContract.ValidationMessages,
                                DefaultValue = new StringValueWrapper("Base Price")
                            };

                            // The invalid flag sits on the CurrentAmendment wrapper, not on the
                            // amendment value itself.
                            Model.CurrentAmendment.IsValid = false;
                            Model.BugetOriginStepName.StepName = settingsStepNameTranslateItem.Value;
                            // The null fills the argument slot between the main text and the base
                            // price label; the same call is repeated word for word in the
                            // base-price path.
                            Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(Model.BugetOriginStepName, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.AmendmentBudgetOriginFieldGreaterThanBasePrice, budgetOriginFieldGreaterThanBasePriceTranslateItem.Value, null, basePriceValue.Value);
                        }
                        // Returning here whether or not the sums matched stops the amendment from
                        // also being checked against its base price.
                        return;
                    }
                }

                // Reached when price-list values are not in use, or when the first condition
                // failed. Requiring BasePrice.HasValue only means the wrapper holds a value; the
                // decimal inside may still be null.
                if (
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible &&
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible &&
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible &&
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible &&
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.IsVisible &&
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.IsVisible &&
                    Model.CurrentAmendment.Value.BasePrice.HasValue)
                {
                    // Each empty origin field counts as zero, as in the price-list path.
                    decimal sumBugetOrigin = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.Value.GetValueOrDefault() +
                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value.GetValueOrDefault() +
                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value.GetValueOrDefault() +
                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value.GetValueOrDefault() +
                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.Value.GetValueOrDefault() +
                                                Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.Value.GetValueOrDefault();

                    // Kept nullable, so the comparison below uses C#'s lifted operator. For
                    // example, a sum of 0 against a null base price compares as unequal, and the
                    // error is raised.
                    decimal? totalItensValue = Model.CurrentAmendment.Value.BasePrice.Value;

                    // With a base price of 1000 and origins 500 + 500 + 0 + 0 + 0 + 0, the sum
                    // equals the price and no error is added. With origins 500 + 400, the sum is
                    // 900 and the error is added.
                    if (sumBugetOrigin != totalItensValue)
                    {
                        var settingsStepNameTranslateItem = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpRequestSettings",
                            ScopeCode = SentenceTypeDataContract.Menus,
                            DefaultValue = new StringValueWrapper("Settings")
                        };

                        var budgetOriginFieldGreaterThanBasePriceTranslateItem = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.TenderingMessages.BudgetOriginFieldGreaterThanBasePrice_BOT",
                            ScopeCode = SentenceTypeDataContract.ValidationMessages,
                            DefaultValue = new StringValueWrapper("Budget Origin total")
                        };

                        var basePriceValue = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.TenderingMessages.BudgetOriginFieldGreaterThanBasePrice_BP",
                            ScopeCode = SentenceTypeDataContract.ValidationMessages,
                            DefaultValue = new StringValueWrapper("Base Price")
                        };

                        // The same three writes as the price-list path, so both paths report a
                        // mismatch in the same place and with the same message type.
                        Model.CurrentAmendment.IsValid = false;
                        Model.BugetOriginStepName.StepName = settingsStepNameTranslateItem.Value;
                        Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(Model.BugetOriginStepName, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.AmendmentBudgetOriginFieldGreaterThanBasePrice, budgetOriginFieldGreaterThanBasePriceTranslateItem.Value, null, basePriceValue.Value);
                    }
                }
            }
        }
    }
}
