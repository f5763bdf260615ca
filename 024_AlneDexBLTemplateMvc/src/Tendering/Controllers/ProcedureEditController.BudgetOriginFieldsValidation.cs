/*
 * Checks that a request's six budget origin amounts add up to an expected total, and flags the
 * request as invalid when they do not. If every field is visible and price list values are used,
 * the expected total is the questionnaire total from the tendering service. Otherwise, with every
 * field visible, the expected total is the request's base price. On a mismatch the request is
 * marked invalid, the budget origin step gets a translated title and a translated validation error
 * is attached to that step.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Newtonsoft.Json;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
	{
		/// <summary>
		/// Budget origin validations
		/// </summary>
		private void BudgetOriginFieldsValidation()
		{
			// If the request is null, has no value or has no SIIF integration data, the method
			// does nothing and reports no error.
			if (Model.CurrentRequest != null &&
			    Model.CurrentRequest.HasValue == true &&
			    Model.CurrentRequest.Value.SIIFIntegration.HasValue == true)
			{
				// This branch needs all six fields visible and UsePriceListValues set to true. It
				// always ends in the return below, so a request that enters it is never checked
				// against the base price.
				if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible == true &&
				    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible == true &&
				    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible == true &&
				    Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible == true &&
				    Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.IsVisible == true &&
				    Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.IsVisible == true &&
				    Model.CurrentRequest.Value.UsePriceListValues.HasValue == true &&
				    Model.CurrentRequest.Value.UsePriceListValues.Value == true
				   ) //data is not in ancestor
				{
					// Always assigned inside the using block before it is read, because the
					// compiler requires definite assignment here.
					decimal questionaryTotalValue;
					// caraga serviciu
					using (var client = new TenderingServiceClient())
					{
						// The request message is built with the current user's context, and the
						// model is transformed into the service contract shape before the call.
						// The using block disposes the client once the total has been read.
						var userContext = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext;
						var request = new GetRequestQuestionnaireTotalValueRequestMessage(userContext);
						request.Request = TenderingModelsAdapter.Transform(Model.CurrentRequest.Value);
						var response = client.GetRequestQuestionnaireTotalValue(request);
						questionaryTotalValue = response.TotalValue;
					}
					// The nested parentheses only group additions, so the result is the plain sum
					// of the six fields as decimals. The comparison is exact: amounts of 100, 200,
					// 0, 0, 0 and 50 match a questionnaire total of 350, but a total of 349.99
					// raises the error.
					if ((decimal)(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.Value +
					(decimal)((decimal)Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value +
					(decimal)((decimal)Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value +
								(decimal)((decimal)Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value +
										  (decimal)((decimal)Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.Value +
													(decimal)Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.Value)))))
						!= questionaryTotalValue)
					{
						// Each wrapper pairs a screen code and scope with default text, and only
						// its Value is used below.
						TranslatorValueWrapper budgetOriginSectionTitle = new TranslatorValueWrapper()
						{
							ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpRequestSettings",
							ScopeCode = SentenceTypeDataContract.Message,
							DefaultValue = new StringValueWrapper("Settings")
						};
						TranslatorValueWrapper budgetOriginFieldGreaterThanBasePrice_BOT = new TranslatorValueWrapper()
						{
							ScreenCode = "BusinessLine.Tendering.TenderingMessages.BudgetOriginFieldGreaterThanBasePrice_BOT",
							ScopeCode = SentenceTypeDataContract.ErrorMessage,
							DefaultValue = new StringValueWrapper("Budget Origin total")
						};
						TranslatorValueWrapper budgetOriginFieldGreaterThanBasePrice_BP = new TranslatorValueWrapper()
						{
							ScreenCode = "BusinessLine.Tendering.TenderingMessages.BudgetOriginFieldGreaterThanBasePrice_BP",
							ScopeCode = SentenceTypeDataContract.ErrorMessage,
							DefaultValue = new StringValueWrapper("Base Price")
						};
						// Setting IsValid to false on the request wrapper is how the caller learns
						// that validation failed.
						this.Model.CurrentRequest.IsValid = false;
						// The step name is set before the message is added, so the error shown on
						// the budget origin step carries the translated section title.
						this.Model.BugetOriginStepName.StepName = budgetOriginSectionTitle.Value;
						// The translated total label and base price label are passed as message
						// arguments, with null between them.
						ValidationHelper.AddValidationErrorMessage
						(
							this.Model.BugetOriginStepName,
							ValidationMessagesTypeEnum.ValidationErrorMessage,
							budgetOriginFieldGreaterThanBasePrice_BOT.Value,
							null,
							budgetOriginFieldGreaterThanBasePrice_BP.Value
						);
					}
					// Exits whether or not the totals matched, so the base price comparison below
					// never runs for price-list requests.
					return;
				}

				// Reached when any field is hidden or price list values are not used. The base
				// price must have a value: with no base price, no error is raised. For example,
				// fields summing to 500 against a base price of 450 fail the check.
				if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible == true &&
						Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible == true &&
						Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible == true &&
						Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible == true &&
						Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.IsVisible == true &&
						Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.IsVisible == true &&
						Model.CurrentRequest.Value.BasePrice.HasValue == true &&
						(decimal)(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.Value +
						(decimal)Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value +
						 (decimal)Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value +
						 (decimal)Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value +
						 (decimal)Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.Value +
						 (decimal)Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.Value) !=
						 Model.CurrentRequest.Value.BasePrice.Value) //data is in-heritage
				{
					// Builds the same title and message texts as the price-list branch, so both
					// mismatches look the same to the user.
					TranslatorValueWrapper budgetOriginSectionTitle = new TranslatorValueWrapper()
					{
						ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpRequestSettings",
						ScopeCode = SentenceTypeDataContract.Message,
						DefaultValue = new StringValueWrapper("Settings")
					};

					TranslatorValueWrapper budgetOriginFieldGreaterThanBasePrice_BOT = new TranslatorValueWrapper()
					{
						ScreenCode = "BusinessLine.Tendering.TenderingMessages.BudgetOriginFieldGreaterThanBasePrice_BOT",
						ScopeCode = SentenceTypeDataContract.ErrorMessage,
						DefaultValue = new StringValueWrapper("Budget Origin total")
					};

					TranslatorValueWrapper budgetOriginFieldGreaterThanBasePrice_BP = new TranslatorValueWrapper()
					{
						ScreenCode = "BusinessLine.Tendering.TenderingMessages.BudgetOriginFieldGreaterThanBasePrice_BP",
						ScopeCode = SentenceTypeDataContract.ErrorMessage,
						DefaultValue = new StringValueWrapper("Base Price")
					};
					// Same outcome as the price-list branch: the request is marked invalid and the
					// error is attached to the budget origin step.
					this.Model.CurrentRequest.IsValid = false;
					this.Model.BugetOriginStepName.StepName = budgetOriginSectionTitle.Value;
					ValidationHelper.AddValidationErrorMessage
					(
						this.Model.BugetOriginStepName,
						ValidationMessagesTypeEnum.ValidationErrorMessage,
						budgetOriginFieldGreaterThanBasePrice_BOT.Value,
						null,
						budgetOriginFieldGreaterThanBasePrice_BP.Value
					);
				}
			}
		}
	}
}
