/*
 * Customizes the amortization plan grid on the procedure edit screen by overriding generated
 * initializers. The checkbox and payment label overrides adjust each row after the base builds it,
 * using the model's selected plans and each row's payment id. The grid initializer installs a
 * paginator that posts back to the go-to-page action. That action widens the loaded index window
 * when needed, stores the page number and renders the grid straight into the response through
 * RefreshPlans.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region Overriden Methods



        /// <summary>
        /// Initializes the amortization selection check box element.
        /// </summary>
        /// <param name="amortizationSelectionColColumn">The amortization selection col column.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxAmortizantionPlanGrid">The row index amortizantion plan grid.</param>
        /// <returns></returns>
        public override MVCViewCheckBox InitializeAmortizationSelectionCheckboxElement(MVCViewElement amortizationSelectionColColumn, AmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {
            MVCViewCheckBox result;
            result = base.InitializeAmortizationSelectionCheckboxElement(amortizationSelectionColColumn, item, rowIdxAmortizantionPlanGrid);


            // The checkbox keeps whatever state the base set unless the row's payment id appears
            // among the selected plans, and both null levels must be checked before enumerating.
            if (Model.SelectedAmortizationPlans != null && Model.SelectedAmortizationPlans.Value != null)
            {
                var selectedAmortizationPlans = Model.SelectedAmortizationPlans.Value;
                // A row counts as selected when any selected entry's inner value equals the row's
                // payment id.
                if (selectedAmortizationPlans.FirstOrDefault(o => o.Value.Value == item.Value.PaymentId.Value.Value) != null)
                {
                    result.IsChecked = true;
                }
            }

            return result;
        }

        public override MVCViewSpan InitializePaymentIdSpanElement(MVCViewElement paymentColColumn, AmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {
            var result = base.InitializePaymentIdSpanElement(paymentColColumn, item, rowIdxAmortizantionPlanGrid);
            // Formats the payment id as three digits inside the localized label pattern, so
            // payment id 7 is shown as "007".
            result.Text = new StringValueWrapper(
                string.Format(BusinessLineSentences.TenderingMessages.AmortizationPlanPaymentLabel.Value, item.Value.PaymentId.Value.Value.ToString("000")));

            return result;
        }

        private void SortAmortizationPlanById()
        {
            // The guard skips a missing or empty plan list, so the ordering below runs only on a
            // populated collection.
            if (Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan != null
                && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value != null
                && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount > 0)
            {
                Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.OrderBy(o => o.Value.PaymentId.Value.Value);
            }
        }

        private void UpdateAmortizationPaymentIds()
        {
            // The guard skips a missing or empty plan list.
            if (Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan != null
                && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value != null
                && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount > 0)
            {
                // Renumbers payments from 1 in enumeration order, so three plans with ids 4, 9 and
                // 2 become 1, 2 and 3.
                var i = 1;
                foreach (var item in Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value)
                {
                    item.Value.PaymentId.Value = i;
                    i++;
                }

            }
        }

        protected override ActionResult AmortizantionPlanGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Only when the requested end passes the number of loaded child nodes is the index
            // window moved forward.
            if (endIdx > Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount)
            {
                // The new window starts just after the old end.
                Model.AmortizationPlanStartIndex.Value = Model.AmortizationPlanEndIndex.Value + 1;
                var cur = Model.AmortizationPlanEndIndex.Value.Value + 1;
                // The new end is at least five past the old end, so with old end 10 and requested
                // end 15 the window becomes 11 to 15.
                Model.AmortizationPlanEndIndex.Value = Math.Max(endIdx, (Model.AmortizationPlanEndIndex.Value + 5).Value);
            }
            Model.AmortizationPlanPageNumber.Value = pageNumber;
            // The grid HTML is written by RefreshPlans, so the action returns an empty result
            // rather than a view.
            RefreshPlans(Model.AmortizationPlanPageNumber.Value.Value);

            return new EmptyResult();
        }

        public ActionResult RefreshPlans(int pageNumber)
        {
            // Rebuilds the grid first, so the paginator set up by the override below exists before
            // its page is set.
            InitializeAmortizantionPlanGridElement();
            if (Model.AmortizationPlanPageNumber.Value != null && _grdAmortizantionPlanGrid.ActivePaginator != null)
            {
                // The current page comes from the model value stored by the go-to-page action, and
                // the size of 5 matches the paginator's own setting.
                _grdAmortizantionPlanGrid.ActivePaginator.CurrentPage = Model.AmortizationPlanPageNumber.Value.Value;
                _grdAmortizantionPlanGrid.ActivePaginator.PageSize = 5;
            }
            // Rendering goes straight to the response output writer, which is why the caller
            // returns an empty result.
            using (var w = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdAmortizantionPlanGrid.Render(w);
            }


            return new EmptyResult();
        }

        public override void InitializeAmortizantionPlanGridElement()
        {
            base.InitializeAmortizantionPlanGridElement();
           

            // Without a loaded plan list the base grid keeps its own paginators.
            if (Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value != null)
            {
                // The paginator is given the loaded child count and whether more child nodes
                // remain, so it can request further rows by post-back.
                var paginator = new MVCViewGradualBindPaginatorGrid(Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount, Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.HasMoreChildNodes, _grdAmortizantionPlanGrid);
                paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                paginator.PostBackTrigger.AreaName = "Tendering";
                paginator.PostBackTrigger.ActionName = "AmortizantionPlanGridGoToPage";
                paginator.PostBackTrigger.ControllerName = "ProcedureEdit";
                paginator.PageSize = int.Parse("5");
                // Clearing first leaves this paginator as the grid's only and active one.
                _grdAmortizantionPlanGrid.Paginators.Clear();
                _grdAmortizantionPlanGrid.Paginators.Add(paginator);
                _grdAmortizantionPlanGrid.ActivePaginator = paginator;
            }
        }

       #endregion

    }
}
