/*
 * Fills two parts of the contract notice view's financial section: the repayment plan document and
 * the total line shown for the amortization plan. The repayment step reads the id from the current
 * notice's financial settings, fetches the document from the documents service and stores the
 * converted result on the model, then hands on to the base method. The sum step adds up the rows
 * of the amortization plan, formats the total for the user's culture and places it in a localized
 * sentence. Both steps reach the settings by casting CurrentNotice to ContractNoticeModel and its
 * FinancialSettings to ContractNoticeViewFinancialSettingsModel.
 */
using System;
using System.Linq;
using System.Web.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ContractNoticeViewController
    {
        public override void InitializeRepaymentPlanRowElement()
        {
            // The checks run left to right and stop at the first missing link, so no later cast or
            // Value read runs on a null. RepaymentPlanId is a wrapper whose Value is itself a
            // nullable long, so one more check follows.
            if ((((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings != null) && (((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings.HasValue) && (((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings.Value != null) && (((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings.Value).RepaymentPlanId != null) && (((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings.Value).RepaymentPlanId.HasValue))
            {
                System.Nullable<long> repaymentPlanId = ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings.Value).RepaymentPlanId.Value;
                // The wrapper can hold a value while the inner long is still null; in that case no
                // service call is made.
                if (repaymentPlanId.HasValue)
                {
                    // The endpoint URL is read from the CommunityDocumentsEndpointURL app setting
                    // on every call.
                    System.ServiceModel.EndpointAddress endpointDocuments = new System.ServiceModel.EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"]);
                    // The using block disposes the client once the request ends, also when
                    // DocumentGetById throws.
                    using (Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient clientDocuments = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient(endpointDocuments))
                    {
                        // The request carries the current user context, so the service sees the
                        // same user as the view.
                        Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentGetByIdRequestMessage documentRequestMessage = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentGetByIdRequestMessage(this.CurrentUserContext);
                        documentRequestMessage.Id = ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings.Value).RepaymentPlanId.Value.Value;
                        Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentGetByIdResponseMessage documentResponseMessage = clientDocuments.DocumentGetById(documentRequestMessage);
                        // When the service returns nothing, FinancialSettingsDoc keeps whatever
                        // value it already had.
                        if ((documentResponseMessage != null) && (documentResponseMessage.QueryResult != null))
                        {
                            this.Model.FinancialSettingsDoc.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(null, documentResponseMessage.QueryResult);
                        }
                    }
                }
            }
            // Runs whether or not a document was loaded, and only after FinancialSettingsDoc has
            // been set.
            base.InitializeRepaymentPlanRowElement();
        }

        /// <summary>
        /// Returns null unless the notice, its settings and the amortization plan list are all
        /// present. Otherwise it returns the formatted total placed inside the
        /// AmortizationPlanTotal sentence.
        /// </summary>
        protected override Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper GetAmortizationPlanSum()
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper result = null;
            // When the user context gives no culture code, the name of the current MVC culture is
            // used.
            string culture = this.CurrentUserContext.GetCultureCode() ?? Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current.Name;
            if ((this.Model.CurrentNotice != null) && (this.Model.CurrentNotice.Value != null) && (((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings != null) && (((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings.Value != null) && (((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings.Value).ContractNoticeViewAmortizationPlan != null) && (((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings.Value).ContractNoticeViewAmortizationPlan.Value != null))
            {
                decimal incrementalSum = 0;
                // DefinePaymentPlan wraps a nullable bool. Only true selects the payment values;
                // false or null select the amortization values.
                if ((((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings.Value).DefinePaymentPlan != null) && (((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings.Value).DefinePaymentPlan.HasValue) && (((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings.Value).DefinePaymentPlan.Value.Value))
                {
                    // For example, rows with payment values 100.50 and 200.25 give 300.75. An
                    // empty plan gives 0.
                    incrementalSum = ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings.Value).ContractNoticeViewAmortizationPlan.Value.Sum(v => ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewAmortizationPlanModel)v.Value).PaymentPlanValue.Value.Value);
                }
                else
                {
                    // Each row must hold an AmortizationValue, because the sum reads through both
                    // of its Value levels.
                    incrementalSum = ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel)((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).FinancialSettings.Value).ContractNoticeViewAmortizationPlan.Value.Sum(v => ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewAmortizationPlanModel)v.Value).AmortizationValue.Value.Value);
                }
                // The sum is boxed because FormatNumber takes the number as an object.
                object numberValue = incrementalSum;
                // Uses the notice's TotalDecimalPlaces, so the total shows the same number of
                // decimal places as the notice's other amounts.
                string formattedValue = Fenlalio.CommonLibrary.Services.DataFormatServiceBase.Instance.FormatNumber(numberValue, culture, ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).TotalDecimalPlaces.Value, Fenlalio.CommonLibrary.Common.NumberDataMask.Number, Fenlalio.CommonLibrary.Common.NumberFormatOptions.EqualDecimalPlaceValidation);
                // The formatted number fills the placeholder in the localized
                // AmortizationPlanTotal message.
                result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Format(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AmortizationPlanTotal.Value, formattedValue));
            }
            return result;
        }
    }
}
