/*
 * Manages the amortization plan of the current amendment's financial settings on the amendment
 * change-request page. It renumbers plan rows, pages through them in a grid, totals them and
 * decides whether the financial settings section is shown. Paging requests update index and
 * page-number fields on the model, then render the grid straight into the HTTP response, so these
 * actions return an empty result instead of a view. The total reads the same plan and picks which
 * value column to add up based on whether the payment-plan option is visible.
 */
using System;
using System.Linq;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Сортира Amortization Plan по Id 
        /// </summary>
        private void SortAmortizationPlanById()
        {
            if (Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan != null &&
                Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value != null &&
                Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount > 0)
            { 
                Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.OrderBy(o => o.Value.PaymentId.Value.Value);
            }
        }

        /// <summary>
        /// Обновява поредността на Amortization Payment ID
        /// </summary>
        private void UpdateAmortizationPaymentIds()
        {
            // Does nothing when the plan is missing or empty. Otherwise rows are numbered in the
            // order the plan enumerates them, so the IDs follow the current row order.
            if (Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan != null &&
                Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value != null && 
                Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount > 0)
            {
                var n = 1;
                foreach (var elem in Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value)
                {
                    // For a plan of three rows the IDs become 1, 2 and 3, whatever values they
                    // held before.
                    elem.Value.PaymentId.Value = n;
                    n++;
                }
            }
        }

        /// <summary>
        /// Изобразява страницата, по която е извършено посочването   
        /// </summary>
        /// <param name="startIdx">начален индекс</param>
        /// <param name="endIdx">краен индекс</param>
        /// <param name="pageNumber">страница</param>
        protected override ActionResult AmortizantionPlanGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Paging past the last row moves the index window forward. The plan is read here
            // without checking for null, so it must already exist.
            if (endIdx > Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount)
            {
                // The new window starts right after the previous end and grows by at least five
                // rows. With a previous end of 10 and endIdx 12 it becomes 11 to 15; with endIdx
                // 20 it becomes 11 to 20.
                Model.AmortizationPlanStartIndex.Value = Model.AmortizationPlanEndIndex.Value + 1;
                Model.AmortizationPlanEndIndex.Value = Math.Max(endIdx, (Model.AmortizationPlanEndIndex.Value + 5).Value);
            }

            Model.AmortizationPlanPageNumber.Value = pageNumber;

            // Renders the grid for the stored page number, which is why the page number has to be
            // set first.
            RefreshPlans(Model.AmortizationPlanPageNumber.Value.Value);

			// The grid markup has already been written to the response, so nothing else is
			// returned.
			return new EmptyResult();
        }

        /// <summary>
        /// Презарежда схемите за плащане
        /// </summary>
        /// <param name="pageNumber">страница</param>
        public ActionResult RefreshPlans(int pageNumber)
        {
            // The grid element is rebuilt before each render so that it reflects the current plan
            // rows.
            InitializeAmortizantionPlanGridElement();

            // Page settings are applied only when a page number is stored and the grid has a
            // paginator. The current page is taken from the model field.
            if (Model.AmortizationPlanPageNumber.Value != null && _grdAmortizantionPlanGrid.ActivePaginator != null)
            {
                _grdAmortizantionPlanGrid.ActivePaginator.CurrentPage = Model.AmortizationPlanPageNumber.Value.Value;
                // Shows five rows per page, the same five-row step used when the index window is
                // extended.
                _grdAmortizantionPlanGrid.ActivePaginator.PageSize = 5;
            }

            // Writes the grid markup directly to the response output writer rather than going
            // through a view.
            using (var htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                _grdAmortizantionPlanGrid.Render(htmlWriter);

            return new EmptyResult();
        }

        /// <summary>
        /// Връща общата сума
        /// </summary>
        /// <returns>общо сума</returns>
        protected override StringValueWrapper GetAmortizationPlanSum()
        {
            // Stays null, and is returned as null, when any node on the path to the plan is
            // missing.
            StringValueWrapper sum = null;
            // Uses the user's culture code and falls back to the name from
            // MvcCultureHelper.Current when none is set.
            string selectedCultureCode = CurrentUserContext.GetCultureCode() ?? MvcCultureHelper.Current.Name;

            if (Model.CurrentAmendment != null && Model.CurrentAmendment.Value != null
                && Model.CurrentAmendment.Value.FinancialSettings != null && Model.CurrentAmendment.Value.FinancialSettings.Value != null
                && Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan != null
                && Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value != null)
            {
                // When the payment-plan definition option is visible, the payment plan values are
                // summed; otherwise the amortization values are summed. Each row's value is
                // unwrapped directly, so every row must carry one.
                object amortizationSum = Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible 
                    ? Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.Sum(v => v.Value.PaymentPlanValue.Value.Value)
                    : Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.Sum(v => v.Value.AmortizationValue.Value.Value);

                // Formats the sum as currency, using the decimal places set for totals on the
                // current request.
                string amountFormatString = DataFormatServiceBase.Instance.FormatNumber(amortizationSum, selectedCultureCode,
                    Model.CurrentRequest.Value.TotalsDecimalPlaces.Value,
                    NumberDataMask.NumberAsCurrency, NumberFormatOptions.None);

                // The formatted amount is placed into the localized total template.
                sum = new StringValueWrapper(string.Format(TenderingMessages.AmortizationPlanTotal.Value, amountFormatString));
            }

            return sum;
        }

        /// <summary>
        /// На след инициализация на елементите
        /// </summary>
        public override void OnAfterInitializeElements()
        {
            ShowHideProperties();
            base.OnAfterInitializeElements();

            // The delegate runs each time visibility is read, so the section follows later changes
            // to the model. It is shown only when financial settings are marked visible, advanced
            // contract management is explicitly false rather than unset, and the amendment is
            // neither a schedule nor a publicity amendment.
            if (_fdsFinancialSettingsAmendment != null)
                _fdsFinancialSettingsAmendment.IsVisible = new DelegateValueWrapper<bool?>(() => Model.FinancialSettingsVisible.HasValue 
                    && Model.FinancialSettingsVisible.Value == true && Model.WithoutAdvancedContractManagement.HasValue && 
                        Model.WithoutAdvancedContractManagement.Value==false &&
                        Model.CurrentAmendment.Value.IsScheduleAmendment.Value != true && Model.IsPublicityAmendment.Value != true);
        }
    }
}
