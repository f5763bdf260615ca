/*
 * Builds the contract invoice grid for the contract detail view, once per controller instance. The
 * grid is non-selectable, has eleven header columns and draws its rows from the model's invoice
 * list. The method creates the grid under the contract invoices section and appends the headers in
 * display order. It then installs a row factory that, for each invoice item and its row index,
 * builds one cell per header, in the same order, and fills each cell by calling the matching
 * Initialize…Element method with the cell, item and index. Three columns show only while the
 * model's IsPaymentPlan flag is true, and the authorization-code column only when the contract
 * detail carries financial settings; each of these conditions is written on both the header and
 * the cell. Finally, when the invoice list exists and is enabled, it is tagged with a node
 * identifier named after the grid.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated 
{
    using AlneDex.Mvc.Community.Tendering;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community;
    using AlneDex.Services.Community.Contracts;
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Caching;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelState;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Util;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
    
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace it. Because of the null guard below, only
        /// the first call does any work; later calls return without change. Afterward, the grid
        /// reads the model only through the lambdas it was given here.
        /// </summary>
        public virtual void InitializeContractInvoiceGridElement()
        {
            // The guard makes repeated calls harmless. Within this method, the grid, its headers
            // and its row factory can only be rebuilt if _grdContractInvoiceGrid is null again.
            if (((_grdContractInvoiceGrid == null)))
            {
                // One wrapper object is assigned to both HelpText and Title, so both properties
                // share it; a later change to this wrapper's content shows in both at once.
                StringValueWrapper _tmp_span_ContractInvoiceGrid_base_HelpText_Value_S7gpaytiwMGGKFKzXCFRow = new StringValueWrapper("");
                // Id is the prefix from which every header Id and cell Id below is formed.
                // ParentElement copies the value _fdsContractInvoicesSection holds right now. If
                // that section field is still null when this runs, the grid gets a null parent and
                // does not pick up the section later, so the section must be initialized first.
                // IsSelectable is false for this grid.
                this._grdContractInvoiceGrid = new MVCViewGrid("Community.Tendering.ContractDetailView.grdContractInvoiceGrid")
                {
                    Controller = this,
                    Id = "grdContractInvoiceGrid",
                    ValueNode = (() => 
                    {
                        // A lambda rather than a stored value, so Model.InvoicesList is read each
                        // time the grid asks for its value node, not fixed at construction.
                        return Model.InvoicesList;
                    })
                    ,
                    ParentElement = this._fdsContractInvoicesSection,
                    HelpText = _tmp_span_ContractInvoiceGrid_base_HelpText_Value_S7gpaytiwMGGKFKzXCFRow,
                    Title = _tmp_span_ContractInvoiceGrid_base_HelpText_Value_S7gpaytiwMGGKFKzXCFRow,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
                // Header columns appear in the order they are added to HeaderColumns, and the row
                // factory must add its cells in this same order. Each header Id reappears as the
                // HeaderId of one row cell. DisplayOrderBy is false on every header in this
                // method.
                MVCViewGridHeaderColumn _tmp_th_PaymentIdColHeader = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdPaymentIdCol@")
                {
                    Id = "grdContractInvoiceGrid_thPaymentIdCol",
                    Text = new StringValueWrapper("Payment ID"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
                this._grdContractInvoiceGrid.HeaderColumns.Add(_tmp_th_PaymentIdColHeader);
                // Visibility is a DelegateValueWrapper, so the lambda runs whenever the header's
                // visibility is read, not once here; toggling IsPaymentPlan on the model changes
                // the header without rebuilding the grid.
                MVCViewGridHeaderColumn _tmp_th_PaymentPlanValue = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdPaymentPlanValue@")
                {
                    Id = "grdContractInvoiceGrid_thPaymentPlanValue",
                    Text = new StringValueWrapper("% of Payment"),
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>> ((() => 
                    {
                        // Returns the flag's value as a Nullable<bool>. The matching cell in the
                        // row factory uses the same expression; keep the two identical so a row
                        // never shows this cell while its header is hidden, or the reverse.
                        return Model.IsPaymentPlan.Value;
                    })
                    ),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("15%")
                };
                // The style is set on the header only; the matching cell sets its own right
                // alignment separately, so a change to one does not reach the other.
                _tmp_th_PaymentPlanValue.Attributes.Add("style", "text-align:right;");
                this._grdContractInvoiceGrid.HeaderColumns.Add(_tmp_th_PaymentPlanValue);
                MVCViewGridHeaderColumn _tmp_th_InvoiceNumberColHeader = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdInvoiceNumberCol@")
                {
                    Id = "grdContractInvoiceGrid_thInvoiceNumberCol",
                    Text = new StringValueWrapper("Invoice Nr"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
                this._grdContractInvoiceGrid.HeaderColumns.Add(_tmp_th_InvoiceNumberColHeader);
                // The constructor string ends in 2@ while the Id has no 2; the row cell links to
                // this header by Id, so the Id is what must stay in step with the cell's HeaderId.
                MVCViewGridHeaderColumn _tmp_th_ExpectedInvoiceIssueDateHeader = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdExpectedInvoiceIssueDate2@")
                {
                    Id = "grdContractInvoiceGrid_thExpectedInvoiceIssueDate",
                    Text = new StringValueWrapper("Expected Issue Date"),
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>> ((() => 
                    {
                        return Model.IsPaymentPlan.Value;
                    })
                    ),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
                this._grdContractInvoiceGrid.HeaderColumns.Add(_tmp_th_ExpectedInvoiceIssueDateHeader);
                // Unlike the payment-plan columns, this header's visibility depends on the
                // contract's financial settings, not on IsPaymentPlan.
                MVCViewGridHeaderColumn _tmp_th_AuthorizationCodeColHeader = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdAuthorizationCodeCol@")
                {
                    Id = "grdContractInvoiceGrid_thAuthorizationCodeCol",
                    Text = new StringValueWrapper("Authorization Code"),
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>> ((() => 
                    {
                        // The && short-circuits, so FinancialSettings.Value is read only when the
                        // FinancialSettings node exists. The column shows only when both the node
                        // and its value are non-null, for example, hidden when the node exists but
                        // holds no value.
                        return ((Model.ContractDetail.Value.FinancialSettings != null) 
                                    && (Model.ContractDetail.Value.FinancialSettings.Value != null));
                    })
                    ),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                this._grdContractInvoiceGrid.HeaderColumns.Add(_tmp_th_AuthorizationCodeColHeader);
                MVCViewGridHeaderColumn _tmp_th_IssueDateColHeader = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdIssueDateCol@")
                {
                    Id = "grdContractInvoiceGrid_thIssueDateCol",
                    Text = new StringValueWrapper("Issue Date"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                this._grdContractInvoiceGrid.HeaderColumns.Add(_tmp_th_IssueDateColHeader);
                MVCViewGridHeaderColumn _tmp_th_ReceptionDateColHeader = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdReceptionDateCol@")
                {
                    Id = "grdContractInvoiceGrid_thReceptionDateCol",
                    Text = new StringValueWrapper("Reception Date"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                this._grdContractInvoiceGrid.HeaderColumns.Add(_tmp_th_ReceptionDateColHeader);
                // As with the expected issue date, the constructor string carries 2@ while the Id
                // does not; visibility again follows IsPaymentPlan.
                MVCViewGridHeaderColumn _tmp_th_ExpectedTotalValueColHeader = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdExpectedTotalValueCol2@")
                {
                    Id = "grdContractInvoiceGrid_thExpectedTotalValueCol",
                    Text = new StringValueWrapper("Expected Invoice Total Value"),
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>> ((() => 
                    {
                        return Model.IsPaymentPlan.Value;
                    })
                    ),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
                // Right alignment matches the numeric content of this column; the cell applies the
                // same style on its own.
                _tmp_th_ExpectedTotalValueColHeader.Attributes.Add("style", "text-align:right;");
                this._grdContractInvoiceGrid.HeaderColumns.Add(_tmp_th_ExpectedTotalValueColHeader);
                MVCViewGridHeaderColumn _tmp_th_InvoiceTotalValueColHeader = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdInvoiceTotalValueCol@")
                {
                    Id = "grdContractInvoiceGrid_thInvoiceTotalValueCol",
                    Text = new StringValueWrapper("Invoice Total Value"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                _tmp_th_InvoiceTotalValueColHeader.Attributes.Add("style", "text-align:right;");
                this._grdContractInvoiceGrid.HeaderColumns.Add(_tmp_th_InvoiceTotalValueColHeader);
                MVCViewGridHeaderColumn _tmp_th_InvoiceStateColHeader = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdInvoiceStateCol@")
                {
                    Id = "grdContractInvoiceGrid_thInvoiceStateCol",
                    Text = new StringValueWrapper("State"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                this._grdContractInvoiceGrid.HeaderColumns.Add(_tmp_th_InvoiceStateColHeader);
                // The actions header alone is built with a null constructor string and
                // String.Empty text, and it has the largest width of any header, 40%.
                MVCViewGridHeaderColumn _tmp_th_InvoiceActionsColHeader = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdContractInvoiceGrid_thInvoiceActionsCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("40%")
                };
                this._grdContractInvoiceGrid.HeaderColumns.Add(_tmp_th_InvoiceActionsColHeader);
                // Row factory, called with a row index and one ContractInvoiceModelValueNode, and
                // returning a fully built row. Because the lambda captures this, Model and the
                // controller's fields are read when a row is built, not when the factory is
                // created.
                MVCViewGridRowCreator<ContractInvoiceModelValueNode> _tmp_span_ContractInvoiceGrid_base_UserCreatedActionItems_item = new MVCViewGridRowCreator<ContractInvoiceModelValueNode>((int rowIdxContractInvoiceGrid, ContractInvoiceModelValueNode item) => 
                    {
                        // The row is tied to this grid and to the given index. The same index is
                        // passed to every child Initialize…Element call, so each child element is
                        // built knowing its row.
                        MVCViewGridRow _tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row = new MVCViewGridRow(this._grdContractInvoiceGrid, rowIdxContractInvoiceGrid, null)
                        {
                            Controller = this
                        };
                        // The row takes the grid's IsVisible as it stands at the moment the row is
                        // built.
                        _tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row.IsVisible = this._grdContractInvoiceGrid.IsVisible;
                        #region Column td_PaymentIdCol 
                        // Cell Ids join the grid Id, td_ and the header's suffix. For example,
                        // grdContractInvoiceGrid with thPaymentIdCol gives
                        // grdContractInvoiceGridtd_thPaymentIdCol. HeaderId names the header built
                        // above for this column.
                        MVCViewGridColumn _tmp_td_PaymentIdCol = new MVCViewGridColumn(_tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row, null)
                        {
                            Id = "grdContractInvoiceGridtd_thPaymentIdCol",
                            HeaderId = "grdContractInvoiceGrid_thPaymentIdCol",
                            Width = new System.Web.UI.WebControls.Unit("10%")
                        };
                        _tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row.Columns.Add(_tmp_td_PaymentIdCol);
                        #region PaymentIdSpan Span
                        // Each Initialize…Element call gets the cell as parent, plus the row's
                        // item and its index, and returns the element that is then added to that
                        // cell; here the child is a span.
                        MVCViewSpan _tmp_span_PaymentIdSpan_td_PaymentIdCol = this.InitializePaymentIdSpanElement(_tmp_td_PaymentIdCol, item, rowIdxContractInvoiceGrid);
                        _tmp_td_PaymentIdCol.Elements.Add(_tmp_span_PaymentIdSpan_td_PaymentIdCol);
                        #endregion //PaymentIdSpan
                        #endregion
                        #region Column td_PaymentPlanValue 
                        // The visibility repeats the header's IsPaymentPlan lambda, so header and
                        // cell hide together. A new delegate is created for every row and
                        // evaluated whenever it is read.
                        MVCViewGridColumn _tmp_td_PaymentPlanValue = new MVCViewGridColumn(_tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row, null)
                        {
                            Id = "grdContractInvoiceGridtd_thPaymentPlanValue",
                            HeaderId = "grdContractInvoiceGrid_thPaymentPlanValue",
                            Width = new System.Web.UI.WebControls.Unit("15%"),
                            IsVisible = new DelegateValueWrapper<System.Nullable<bool>> ((() => 
                            {
                                return Model.IsPaymentPlan.Value;
                            })
                            )
                        };
                        // Same right-align style as the header, applied separately to the cell.
                        _tmp_td_PaymentPlanValue.Attributes.Add("style", "text-align:right;");
                        _tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row.Columns.Add(_tmp_td_PaymentPlanValue);
                        #region PaymentPlanValueBox ViewNumericBox
                        // The cell holds a numeric box built for this item and row.
                        MvcViewNumericBox _tmp_div_pctPayment_PaymentPlanValueBox_td_PaymentPlanValue = this.InitializePaymentPlanValueBoxElement(_tmp_td_PaymentPlanValue, item, rowIdxContractInvoiceGrid);
                        _tmp_td_PaymentPlanValue.Elements.Add(_tmp_div_pctPayment_PaymentPlanValueBox_td_PaymentPlanValue);
                        #endregion //PaymentPlanValueBox
                        #endregion
                        #region Column td_InvoiceNumberCol 
                        MVCViewGridColumn _tmp_td_InvoiceNumberCol = new MVCViewGridColumn(_tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row, null)
                        {
                            Id = "grdContractInvoiceGridtd_thInvoiceNumberCol",
                            HeaderId = "grdContractInvoiceGrid_thInvoiceNumberCol",
                            Width = new System.Web.UI.WebControls.Unit("10%")
                        };
                        _tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row.Columns.Add(_tmp_td_InvoiceNumberCol);
                        #region InvoiceNrSpan Span
                        MVCViewSpan _tmp_span_InvoiceNrSpan_td_InvoiceNumberCol = this.InitializeInvoiceNrSpanElement(_tmp_td_InvoiceNumberCol, item, rowIdxContractInvoiceGrid);
                        _tmp_td_InvoiceNumberCol.Elements.Add(_tmp_span_InvoiceNrSpan_td_InvoiceNumberCol);
                        #endregion //InvoiceNrSpan
                        #region InvoiceNrEmpty EmptySpan
                        // The number span and the Empty span are both added to the cell
                        // unconditionally, value element first; the same pairing recurs in the
                        // authorization-code and both total-value cells.
                        MVCViewSpan _tmp_span_InvoiceNrEmpty_td_InvoiceNumberCol = this.InitializeInvoiceNrEmptyElement(_tmp_td_InvoiceNumberCol, item, rowIdxContractInvoiceGrid);
                        _tmp_td_InvoiceNumberCol.Elements.Add(_tmp_span_InvoiceNrEmpty_td_InvoiceNumberCol);
                        #endregion //InvoiceNrEmpty
                        #endregion
                        #region Column td_ExpectedInvoiceIssueDate 
                        // The width of 10% and the IsPaymentPlan condition mirror the expected
                        // issue date header, so the header and its cells size and hide alike.
                        MVCViewGridColumn _tmp_td_ExpectedInvoiceIssueDate = new MVCViewGridColumn(_tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row, null)
                        {
                            Id = "grdContractInvoiceGridtd_thExpectedInvoiceIssueDate",
                            HeaderId = "grdContractInvoiceGrid_thExpectedInvoiceIssueDate",
                            Width = new System.Web.UI.WebControls.Unit("10%"),
                            IsVisible = new DelegateValueWrapper<System.Nullable<bool>> ((() => 
                            {
                                return Model.IsPaymentPlan.Value;
                            })
                            )
                        };
                        _tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row.Columns.Add(_tmp_td_ExpectedInvoiceIssueDate);
                        #region ExpectedInvoiceIssueDateBox MVCViewDateTimeBox
                        // The helper called here is InitializeExpectedInvoiceIssueDateBox2Element;
                        // the cell holds the date-time box it returns.
                        MVCViewDateTimeBox _tmp_div_ExpectedInvoiceIssueDateBox_td_ExpectedInvoiceIssueDate = this.InitializeExpectedInvoiceIssueDateBox2Element(_tmp_td_ExpectedInvoiceIssueDate, item, rowIdxContractInvoiceGrid);
                        _tmp_td_ExpectedInvoiceIssueDate.Elements.Add(_tmp_div_ExpectedInvoiceIssueDateBox_td_ExpectedInvoiceIssueDate);
                        #endregion //ExpectedInvoiceIssueDateBox
                        #endregion
                        #region Column td_AuthorizationCodeCol 
                        // Width and visibility match the authorization-code header.
                        MVCViewGridColumn _tmp_td_AuthorizationCodeCol = new MVCViewGridColumn(_tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row, null)
                        {
                            Id = "grdContractInvoiceGridtd_thAuthorizationCodeCol",
                            HeaderId = "grdContractInvoiceGrid_thAuthorizationCodeCol",
                            Width = new System.Web.UI.WebControls.Unit("20%"),
                            IsVisible = new DelegateValueWrapper<System.Nullable<bool>> ((() => 
                            {
                                // The same short-circuit test as the header, evaluated per cell:
                                // the node must exist before its Value is read, and both must be
                                // non-null for the cell to show.
                                return ((Model.ContractDetail.Value.FinancialSettings != null) 
                                            && (Model.ContractDetail.Value.FinancialSettings.Value != null));
                            })
                            )
                        };
                        _tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row.Columns.Add(_tmp_td_AuthorizationCodeCol);
                        #region AuthorizationCodeSpan Span
                        MVCViewSpan _tmp_span_AuthorizationCodeSpan_td_AuthorizationCodeCol = this.InitializeAuthorizationCodeSpanElement(_tmp_td_AuthorizationCodeCol, item, rowIdxContractInvoiceGrid);
                        _tmp_td_AuthorizationCodeCol.Elements.Add(_tmp_span_AuthorizationCodeSpan_td_AuthorizationCodeCol);
                        #endregion //AuthorizationCodeSpan
                        #region AuthorizationCodeEmpty EmptySpan
                        // As in the invoice number cell, both the span and its Empty counterpart
                        // are added, in that order.
                        MVCViewSpan _tmp_span_AuthorizationCodeEmpty_td_AuthorizationCodeCol = this.InitializeAuthorizationCodeEmptyElement(_tmp_td_AuthorizationCodeCol, item, rowIdxContractInvoiceGrid);
                        _tmp_td_AuthorizationCodeCol.Elements.Add(_tmp_span_AuthorizationCodeEmpty_td_AuthorizationCodeCol);
                        #endregion //AuthorizationCodeEmpty
                        #endregion
                        #region Column td_IssueDateCol 
                        // The issue date and reception date cells have no visibility condition, so
                        // they follow only the row's visibility.
                        MVCViewGridColumn _tmp_td_IssueDateCol = new MVCViewGridColumn(_tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row, null)
                        {
                            Id = "grdContractInvoiceGridtd_thIssueDateCol",
                            HeaderId = "grdContractInvoiceGrid_thIssueDateCol",
                            Width = new System.Web.UI.WebControls.Unit("20%")
                        };
                        _tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row.Columns.Add(_tmp_td_IssueDateCol);
                        #region IssueDateBox MVCViewDateTimeBox
                        // Filled by a date-time box for this item.
                        MVCViewDateTimeBox _tmp_div_IssueDateBox_td_IssueDateCol = this.InitializeIssueDateBoxElement(_tmp_td_IssueDateCol, item, rowIdxContractInvoiceGrid);
                        _tmp_td_IssueDateCol.Elements.Add(_tmp_div_IssueDateBox_td_IssueDateCol);
                        #endregion //IssueDateBox
                        #endregion
                        #region Column td_ReceptionDateCol 
                        MVCViewGridColumn _tmp_td_ReceptionDateCol = new MVCViewGridColumn(_tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row, null)
                        {
                            Id = "grdContractInvoiceGridtd_thReceptionDateCol",
                            HeaderId = "grdContractInvoiceGrid_thReceptionDateCol",
                            Width = new System.Web.UI.WebControls.Unit("20%")
                        };
                        _tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row.Columns.Add(_tmp_td_ReceptionDateCol);
                        #region ReceptionDateBox MVCViewDateTimeBox
                        // Filled by a date-time box for this item, like the issue date cell.
                        MVCViewDateTimeBox _tmp_div_ReceptionDateBox_td_ReceptionDateCol = this.InitializeReceptionDateBoxElement(_tmp_td_ReceptionDateCol, item, rowIdxContractInvoiceGrid);
                        _tmp_td_ReceptionDateCol.Elements.Add(_tmp_div_ReceptionDateBox_td_ReceptionDateCol);
                        #endregion //ReceptionDateBox
                        #endregion
                        #region Column td_ExpectedTotalValueCol 
                        // A payment-plan cell: the width of 10%, the IsPaymentPlan lambda and the
                        // right-align style all repeat the header's settings.
                        MVCViewGridColumn _tmp_td_ExpectedTotalValueCol = new MVCViewGridColumn(_tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row, null)
                        {
                            Id = "grdContractInvoiceGridtd_thExpectedTotalValueCol",
                            HeaderId = "grdContractInvoiceGrid_thExpectedTotalValueCol",
                            Width = new System.Web.UI.WebControls.Unit("10%"),
                            IsVisible = new DelegateValueWrapper<System.Nullable<bool>> ((() => 
                            {
                                return Model.IsPaymentPlan.Value;
                            })
                            )
                        };
                        _tmp_td_ExpectedTotalValueCol.Attributes.Add("style", "text-align:right;");
                        _tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row.Columns.Add(_tmp_td_ExpectedTotalValueCol);
                        #region ExpectedTotalValueBox2 ViewCurrencyBox
                        // A currency box followed by the Empty span; both are added
                        // unconditionally, in this order.
                        MvcViewCurrencyBox _tmp_div_currency_ExpectedTotalValueBox2_td_ExpectedTotalValueCol = this.InitializeExpectedTotalValueBox2Element(_tmp_td_ExpectedTotalValueCol, item, rowIdxContractInvoiceGrid);
                        _tmp_td_ExpectedTotalValueCol.Elements.Add(_tmp_div_currency_ExpectedTotalValueBox2_td_ExpectedTotalValueCol);
                        #endregion //ExpectedTotalValueBox2
                        #region ExpectedTotalValueBoxEmpty EmptySpan
                        MVCViewSpan _tmp_span_ExpectedTotalValueBoxEmpty_td_ExpectedTotalValueCol = this.InitializeExpectedTotalValueBoxEmptyElement(_tmp_td_ExpectedTotalValueCol, item, rowIdxContractInvoiceGrid);
                        _tmp_td_ExpectedTotalValueCol.Elements.Add(_tmp_span_ExpectedTotalValueBoxEmpty_td_ExpectedTotalValueCol);
                        #endregion //ExpectedTotalValueBoxEmpty
                        #endregion
                        #region Column td_InvoiceTotalValueCol 
                        // This cell has no visibility condition, unlike the expected total value
                        // cell beside it.
                        MVCViewGridColumn _tmp_td_InvoiceTotalValueCol = new MVCViewGridColumn(_tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row, null)
                        {
                            Id = "grdContractInvoiceGridtd_thInvoiceTotalValueCol",
                            HeaderId = "grdContractInvoiceGrid_thInvoiceTotalValueCol",
                            Width = new System.Web.UI.WebControls.Unit("20%")
                        };
                        // Right alignment is set here separately from the header's identical
                        // style.
                        _tmp_td_InvoiceTotalValueCol.Attributes.Add("style", "text-align:right;");
                        _tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row.Columns.Add(_tmp_td_InvoiceTotalValueCol);
                        #region InvoiceTotalValueBox ViewCurrencyBox
                        // A currency box, then the Empty span, both added unconditionally.
                        MvcViewCurrencyBox _tmp_div_currency_InvoiceTotalValueBox_td_InvoiceTotalValueCol = this.InitializeInvoiceTotalValueBoxElement(_tmp_td_InvoiceTotalValueCol, item, rowIdxContractInvoiceGrid);
                        _tmp_td_InvoiceTotalValueCol.Elements.Add(_tmp_div_currency_InvoiceTotalValueBox_td_InvoiceTotalValueCol);
                        #endregion //InvoiceTotalValueBox
                        #region InvoiceTotalValueBoxEmpty EmptySpan
                        MVCViewSpan _tmp_span_InvoiceTotalValueBoxEmpty_td_InvoiceTotalValueCol = this.InitializeInvoiceTotalValueBoxEmptyElement(_tmp_td_InvoiceTotalValueCol, item, rowIdxContractInvoiceGrid);
                        _tmp_td_InvoiceTotalValueCol.Elements.Add(_tmp_span_InvoiceTotalValueBoxEmpty_td_InvoiceTotalValueCol);
                        #endregion //InvoiceTotalValueBoxEmpty
                        #endregion
                        #region Column td_StateCol 
                        // The cell Id and HeaderId follow the thInvoiceStateCol suffix, matching
                        // the header, even though the region is labelled td_StateCol.
                        MVCViewGridColumn _tmp_td_InvoiceStateCol = new MVCViewGridColumn(_tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row, null)
                        {
                            Id = "grdContractInvoiceGridtd_thInvoiceStateCol",
                            HeaderId = "grdContractInvoiceGrid_thInvoiceStateCol",
                            Width = new System.Web.UI.WebControls.Unit("20%")
                        };
                        _tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row.Columns.Add(_tmp_td_InvoiceStateCol);
                        #region InvoiceStateSpan Span
                        MVCViewSpan _tmp_span_InvoiceStateSpan_td_InvoiceStateCol = this.InitializeInvoiceStateSpanElement(_tmp_td_InvoiceStateCol, item, rowIdxContractInvoiceGrid);
                        _tmp_td_InvoiceStateCol.Elements.Add(_tmp_span_InvoiceStateSpan_td_InvoiceStateCol);
                        #endregion //InvoiceStateSpan
                        #endregion
                        #region Column td_InvoiceActionsCol 
                        // The last cell matches the actions header's 40% width and holds the
                        // invoice detail link.
                        MVCViewGridColumn _tmp_td_InvoiceActionsCol = new MVCViewGridColumn(_tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row, null)
                        {
                            Id = "grdContractInvoiceGridtd_thInvoiceActionsCol",
                            HeaderId = "grdContractInvoiceGrid_thInvoiceActionsCol",
                            Width = new System.Web.UI.WebControls.Unit("40%")
                        };
                        _tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row.Columns.Add(_tmp_td_InvoiceActionsCol);
                        #region Control InvoiceDetailLinkGen
                        // The link element is built from the item and row index like every other
                        // child, with this cell as its parent.
                        MVCViewLink _tmp_xsl_call_InvoiceDetailLinkGen = this.InitializeInvoiceDetailLinkGenElement(_tmp_td_InvoiceActionsCol, item, rowIdxContractInvoiceGrid);
                        _tmp_td_InvoiceActionsCol.Elements.Add(_tmp_xsl_call_InvoiceDetailLinkGen);
                        #endregion //InvoiceDetailLinkGen
                        #endregion
                        // The row now holds eleven cells in header order; it reaches the grid
                        // through the rows creator set below.
                        return _tmp_tr_ContractInvoiceGrid_base_UserCreatedActionItems_Row;
                    })
                    ;
                // Unlike ValueNode, Model.InvoicesList is evaluated once here, and the list object
                // current at this moment is handed to the rows creator together with the row
                // factory above.
                this._grdContractInvoiceGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ContractInvoiceModelValueNode, ContractInvoiceModel>(Model.InvoicesList, _tmp_span_ContractInvoiceGrid_base_UserCreatedActionItems_item);
                // ReferenceEquals tests for null without going through any == operator the node
                // type may define, and && short-circuits, so IsEnabled is never read on a null
                // list. If the list is null or disabled, this method sets no NodeId on it.
                if ((!(System.Object.ReferenceEquals(Model.InvoicesList, null)) 
                            && Model.InvoicesList.IsEnabled))
                {
                    // The identifier is built from the list and named with the grid Id,
                    // grdContractInvoiceGrid, so the list's node and the grid carry the same name.
                    MVCViewElementNodeIdentifier contractInvoiceGridNodeId = new MVCViewElementNodeIdentifier(Model.InvoicesList);
                    contractInvoiceGridNodeId.Name = "grdContractInvoiceGrid";
                    Model.InvoicesList.NodeId = contractInvoiceGridNodeId;
                }
            }
        }
    }
}
