/*
 * Builds the amortization plan grid of the contract detail view the first time it is requested and
 * keeps it in _grdAmortizantionPlanGrid, so later calls reuse the same grid. The grid is bound to
 * the model's ContractNoticeViewAmortizationPlan node and placed under an existing table cell
 * element. When that node holds a value, it also gets a paginator of five rows that posts back to
 * AmortizantionPlanGridGoToPage. Five header columns are added, and four of them compute their
 * visibility from IsPaymentPlan or AdvancePayments. A row creator builds each row's cells, linked
 * to the headers by HeaderId, and finally the plan node is tagged with the grid's name when it is
 * enabled.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.DataTypes;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated base class for controller ContractDetailViewController
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
		        /// <summary>
        /// Instantiate amortizantionPlanGrid element with name amortizantionPlanGrid
        /// </summary>
        public virtual void InitializeAmortizantionPlanGridElement() {
            // The null check makes this method run its body once; every later call leaves the
            // existing grid and its columns untouched.
            if (_grdAmortizantionPlanGrid == null)
            {
            	// One empty wrapper is shared as both HelpText and Title, so the grid shows
            	// neither.
            	var viewElem7183767 =  new StringValueWrapper("");
            	var viewElem7183768 =  this;
                var viewElem5851050 =  new MVCViewGrid("Community.Tendering.ContractDetailView.grdAmortizantionPlanGrid");
                viewElem5851050.Controller = (MVCControllerBase)this;
                viewElem5851050.Id = "grdAmortizantionPlanGrid";
                // ValueNode is a delegate, so the plan node is fetched from the model when the
                // grid asks for it rather than captured here.
                viewElem5851050.ValueNode = delegate
                {
                   return this.Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan;
                };
                // The parent is read from the cell field at this moment, so that cell element has
                // to be created first; if the field is still null, the cast yields null and the
                // grid has no parent.
                viewElem5851050.ParentElement = (MVCViewElement)this._trAmortizationPlanRowTdAmortizationPlanCell2;
                viewElem5851050.HelpText = viewElem7183767;
                viewElem5851050.Title = viewElem7183767;
                viewElem5851050.TableCssClass = "VortalGrid";
                viewElem5851050.IsSelectable = false;
                // The field is set before the paginator and columns are built because the code
                // below, including the paginator constructor, refers to the grid only through this
                // field.
                viewElem7183768._grdAmortizantionPlanGrid = viewElem5851050;

				// The paginator is added only when the plan node holds a value; otherwise the grid
				// keeps no paginator and ActivePaginator stays unset.
				if (this.Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value != null)
				{
					// The paginator receives the child count and the HasMoreChildNodes flag as
					// they stand at initialization, together with the grid it pages.
					var viewElem0562692 =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(this
						.Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value.ChildNodesCount,
						this.Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.Value
						.HasMoreChildNodes, (MVCViewElement) this._grdAmortizantionPlanGrid);
					// Page changes post back to the AmortizantionPlanGridGoToPage action of the
					// ContractDetailView controller inside this controller's area.
					viewElem0562692.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
					viewElem0562692.PostBackTrigger.AreaName = AREA_NAME;
					viewElem0562692.PostBackTrigger.ActionName = "AmortizantionPlanGridGoToPage";
					viewElem0562692.PostBackTrigger.ControllerName = "ContractDetailView";
					// int.Parse("5") yields 5, so each page holds five plan entries.
					viewElem0562692.PageSize = int.Parse("5");
					// The paginator is both registered in Paginators and made the active one, so
					// it is the one the grid uses.
					_grdAmortizantionPlanGrid.Paginators.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.IMVCViewPaginator)viewElem0562692);
                    _grdAmortizantionPlanGrid.ActivePaginator = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.IMVCViewPaginator) viewElem0562692;
                }

                // Each header Id, such as grdAmortizantionPlanGrid_thPaymentCol, is repeated as
                // HeaderId on the matching row column below, which is how cells are tied to their
                // headers.
                var viewElem2092165 =  new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdPaymentCol@");
                viewElem2092165.Id = "grdAmortizantionPlanGrid_thPaymentCol";
                viewElem2092165.Text =  new StringValueWrapper("Payment");
                // Ordering by this column is turned off; the same holds for every header in this
                // grid.
                viewElem2092165.DisplayOrderBy = false;
                this._grdAmortizantionPlanGrid.HeaderColumns.Add(viewElem2092165);

                var viewElem7659357 =  new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdPaymentPlanValueCol@");
                viewElem7659357.Id = "grdAmortizantionPlanGrid_thPaymentPlanValueCol";
                viewElem7659357.Text =  new StringValueWrapper("% of Payment");
                // Visibility is wrapped in a delegate, so it is worked out from IsPaymentPlan when
                // queried; with IsPaymentPlan false the column is hidden.
                viewElem7659357.IsVisible = new DelegateValueWrapper<Boolean?>(delegate
                {
                	return this.Model.IsPaymentPlan.Value;
                });
                viewElem7659357.DisplayOrderBy = false;
                // The two payment-plan value columns each take 30% of the width, and the other
                // columns get no explicit width.
                viewElem7659357.Width = new System.Web.UI.WebControls.Unit("30%");
                this._grdAmortizantionPlanGrid.HeaderColumns.Add(viewElem7659357);

                // Expected total value uses the same IsPaymentPlan condition and width as the
                // previous column, so the two appear and disappear together.
                var viewElem9571439 =  new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdExpectedTotalValueCol@");
                viewElem9571439.Id = "grdAmortizantionPlanGrid_thExpectedTotalValueCol";
                viewElem9571439.Text =  new StringValueWrapper("Expected total value");
                viewElem9571439.IsVisible = new DelegateValueWrapper<Boolean?>(delegate
                {
                	return this.Model.IsPaymentPlan.Value;
                });
                viewElem9571439.DisplayOrderBy = false;
                viewElem9571439.Width = new System.Web.UI.WebControls.Unit("30%");
                this._grdAmortizantionPlanGrid.HeaderColumns.Add(viewElem9571439);

                var viewElem4557555 =  new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdAmortizationValueCol@");
                viewElem4557555.Id = "grdAmortizantionPlanGrid_thAmortizationValueCol";
                viewElem4557555.Text =  new StringValueWrapper("% of amortization");
                viewElem4557555.IsVisible = new DelegateValueWrapper<Boolean?>(delegate
                {
                	// Shown only when AdvancePayments has a value and it is true; without a value
                	// the column is hidden.
                	return this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.Value.Value;
                });
                viewElem4557555.DisplayOrderBy = false;
                this._grdAmortizantionPlanGrid.HeaderColumns.Add(viewElem4557555);

                // The invoice date header also follows IsPaymentPlan, so only the Payment column
                // and the amortization column can remain when there is no payment plan.
                var viewElem5251499 =  new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdExpectedInvoiceIssueDate@");
                viewElem5251499.Id = "grdAmortizantionPlanGrid_thExpectedInvoiceIssueDate";
                viewElem5251499.Text =  new StringValueWrapper("Expected invoice issue date");
                viewElem5251499.IsVisible = new DelegateValueWrapper<Boolean?>(delegate
                {
                	return this.Model.IsPaymentPlan.Value;
                });
                viewElem5251499.DisplayOrderBy = false;
                this._grdAmortizantionPlanGrid.HeaderColumns.Add(viewElem5251499);

                // The delegate is called with a zero-based row index and one plan item, and
                // returns a fully built row; the same index is passed on to each cell initializer.
                MVCViewGridRowCreator<ContractNoticeViewAmortizationPlanModelValueNode> loadcol8529 = new MVCViewGridRowCreator<ContractNoticeViewAmortizationPlanModelValueNode>(
                    	delegate(Int32 rowIdxAmortizantionPlanGrid, ContractNoticeViewAmortizationPlanModelValueNode item)
                       {
                            // The row copies the grid's IsVisible at the time the row is created.
                            var viewElem5152320 =  new MVCViewGridRow(this._grdAmortizantionPlanGrid, rowIdxAmortizantionPlanGrid) {Controller = this};
                            viewElem5152320.IsVisible = this._grdAmortizantionPlanGrid.IsVisible;
                        	// Cell Ids use a "td_" form, while HeaderId repeats the header's Id
                        	// exactly; the columns are added in the same order as the headers.
                        	var viewElem6106539 =  new MVCViewGridColumn(viewElem5152320);
                        	viewElem6106539.Id = "grdAmortizantionPlanGridtd_thPaymentCol";
				        	viewElem6106539.HeaderId = "grdAmortizantionPlanGrid_thPaymentCol";
				        	viewElem5152320.Columns.Add(viewElem6106539);
				        	// The cell's content comes from InitializePaymentIdSpanElement, which
				        	// receives the column, the item and the row index, and the result is
				        	// added to the column's elements.
				        	var viewElem5952855 = InitializePaymentIdSpanElement(viewElem6106539, item, rowIdxAmortizantionPlanGrid);
				        	viewElem6106539.Elements.Add(viewElem5952855);

                        	var viewElem8845425 =  new MVCViewGridColumn(viewElem5152320);
                        	viewElem8845425.Id = "grdAmortizantionPlanGridtd_thPaymentPlanValueCol";
				        	viewElem8845425.HeaderId = "grdAmortizantionPlanGrid_thPaymentPlanValueCol";
                        	viewElem8845425.Width = new System.Web.UI.WebControls.Unit("30%");
                        	// Each cell repeats its header's visibility condition, so a hidden
                        	// header never leaves visible cells under it.
                        	viewElem8845425.IsVisible = new DelegateValueWrapper<Boolean?>(delegate
                        	{
                        		return this.Model.IsPaymentPlan.Value;
                			});
				        	viewElem5152320.Columns.Add(viewElem8845425);
				        	// The value element for the payment plan percentage is built per item
				        	// with this row's index.
				        	var viewElem4763017 = InitializePaymentPlanValueElement(viewElem8845425, item, rowIdxAmortizantionPlanGrid);
				        	viewElem8845425.Elements.Add(viewElem4763017);

                        	var viewElem2762646 =  new MVCViewGridColumn(viewElem5152320);
                        	viewElem2762646.Id = "grdAmortizantionPlanGridtd_thExpectedTotalValueCol";
				        	viewElem2762646.HeaderId = "grdAmortizantionPlanGrid_thExpectedTotalValueCol";
                        	viewElem2762646.Width = new System.Web.UI.WebControls.Unit("30%");
                        	viewElem2762646.IsVisible = new DelegateValueWrapper<Boolean?>(delegate
                        	{
                        		return this.Model.IsPaymentPlan.Value;
                			});
				        	viewElem5152320.Columns.Add(viewElem2762646);
				        	var viewElem5344294 = InitializeExpectedTotalValueElement(viewElem2762646, item, rowIdxAmortizantionPlanGrid);
				        	viewElem2762646.Elements.Add(viewElem5344294);

                        	var viewElem4962969 =  new MVCViewGridColumn(viewElem5152320);
                        	viewElem4962969.Id = "grdAmortizantionPlanGridtd_thAmortizationValueCol";
				        	viewElem4962969.HeaderId = "grdAmortizantionPlanGrid_thAmortizationValueCol";
                        	viewElem4962969.IsVisible = new DelegateValueWrapper<Boolean?>(delegate
                        	{
                        		// This mirrors the amortization header condition.
                        		return this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.Value.Value;
                			});
				        	viewElem5152320.Columns.Add(viewElem4962969);
				        	// The amortization cell is filled even when it is hidden; visibility
				        	// only decides whether it is shown.
				        	var viewElem2750896 = InitializeAmortizationValueElement(viewElem4962969, item, rowIdxAmortizantionPlanGrid);
				        	viewElem4962969.Elements.Add(viewElem2750896);

                        	var viewElem9881129 =  new MVCViewGridColumn(viewElem5152320);
                        	viewElem9881129.Id = "grdAmortizantionPlanGridtd_thExpectedInvoiceIssueDate";
				        	viewElem9881129.HeaderId = "grdAmortizantionPlanGrid_thExpectedInvoiceIssueDate";
                        	viewElem9881129.IsVisible = new DelegateValueWrapper<Boolean?>(delegate
                        	{
                        		return this.Model.IsPaymentPlan.Value;
                			});
				        	viewElem5152320.Columns.Add(viewElem9881129);
				        	var viewElem3767349 = InitializeExpectedInvoiceIssueDateBoxElement(viewElem9881129, item, rowIdxAmortizantionPlanGrid);
				        	viewElem9881129.Elements.Add(viewElem3767349);
                        	// The returned row is what the rows creator adds for this item.
                        	return viewElem5152320;
                        });
                // The rows creator is bound to the same plan node as ValueNode, but it reads the
                // node from the model now instead of through a delegate.
                this._grdAmortizantionPlanGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ContractNoticeViewAmortizationPlanModelValueNode, ContractNoticeViewAmortizationPlanModel>(this.Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan,
                    loadcol8529);

                // Tagging is done only if the contract detail and financial settings have values
                // and the plan node exists and is enabled; otherwise the node keeps whatever
                // NodeId it had.
                if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.FinancialSettings.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.IsEnabled)
                {
                    // The identifier wraps the plan node and carries the grid's Id as its name,
                    // and it is then stored back on the node as its NodeId.
                    var viewElem9171194 =  new MVCViewElementNodeIdentifier((INode) this.Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan);
                    viewElem9171194.Name = "grdAmortizantionPlanGrid";
                    this.Model.ContractDetail.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.NodeId = viewElem9171194;
                }

            }
        }
    }
}
