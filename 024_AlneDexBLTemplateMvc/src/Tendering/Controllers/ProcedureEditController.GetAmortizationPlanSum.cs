/*
 * Builds the localized total line shown for the current request's amortization plan and sets the
 * title of the modal dialog opened by the plan's add button. Both methods override members of the
 * generated base controller and read the view model and TenderingMessages.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Services;
using Fenlalio.ReferenceData.Model;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.Services.Marketplace.Enumerations;
using AlneDex.Archive.Client.Entities;
using Fenlalio.CommonLibrary.Services;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Newtonsoft.Json;
using AlneDex.Archive.Client;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated,IMVCViewFlatTreeController
    {
        /// <summary>
        /// Yields null, meaning no total text, unless the request, its financial settings and its
        /// amortization plan, plus each one's Value, are all non-null.
        /// </summary>
        protected override Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper GetAmortizationPlanSum()
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper result = null;

            // The user's context culture is preferred; the current MVC culture name is used only
            // when the context returns null.
            var cultureCode = CurrentUserContext.GetCultureCode() ?? MvcCultureHelper.Current.Name;

            // An amortization plan with no rows passes this check and sums to 0, because LINQ Sum
            // returns 0 for an empty sequence.
            if (Model.CurrentRequest != null && Model.CurrentRequest.Value != null
                && Model.CurrentRequest.Value.FinancialSettings != null && Model.CurrentRequest.Value.FinancialSettings.Value != null
                && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan != null && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value != null)
            {
                // DefinePaymentPlan is null-tested before its visibility is read, so a null
                // DefinePaymentPlan falls back to the amortization values. Payment values are
                // summed only when the flag is visible and set to true; in every other case the
                // amortization values are summed.
                var amortizationPlanSum = Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan != null && Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible &&
                    (Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan != null && Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue &&
                      Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.Value != null && Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value)?
                      Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.Sum(v => v.Value.PaymentPlanValue.Value.Value) :
                      Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.Sum(v => v.Value.AmortizationValue.Value.Value);

                // The request's TotalsDecimalPlaces value sets the number of decimal places, and
                // cultureCode sets the culture-specific number format.
                var amortizationPlanSumFormatted = Fenlalio.CommonLibrary.Services.DataFormatServiceBase.Instance.FormatNumber(
                    amortizationPlanSum, cultureCode, (int?)Model.CurrentRequest.Value.TotalsDecimalPlaces.Value, Fenlalio.CommonLibrary.Common.NumberDataMask.DecimalPlaces2UnlimitedInteger, Fenlalio.CommonLibrary.Common.NumberFormatOptions.None);
                // The formatted sum fills the {0} placeholder of the AmortizationPlanTotal
                // template, so the template decides the wording around the number.
                result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(String.Format(TenderingMessages.AmortizationPlanTotal.Value, amortizationPlanSumFormatted));
            }

            // Holds null if the guard above failed, otherwise the wrapped message text.
            return result;
        }

        public override void InitializeAmortizationPlanAddElement()
        {
            // The base initialization runs before the trigger is read below, and this method
            // changes only the trigger's title.
            base.InitializeAmortizationPlanAddElement();

            // Only the first OnClick trigger is used; ElementAt(0) throws if OnClick is empty, and
            // the cast throws if that trigger is not a modal-dialog page trigger.
            var btnAmortizationPlanAdd = (MVCViewElementOpenPageInModalDialogBoxTrigger)_btnAmortizationPlanAdd.OnClick.ElementAt(0);
            // The dialog title comes from the localized messages, not from whatever value the base
            // setup assigned.
            btnAmortizationPlanAdd.Title = TenderingMessages.AmortizationPlanModalTitle.Value;
        }
    }
}
