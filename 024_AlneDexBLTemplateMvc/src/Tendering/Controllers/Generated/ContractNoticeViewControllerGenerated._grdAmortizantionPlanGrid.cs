/*
 * Builds, once per controller instance, the table cell that holds the amortization plan grid of
 * the contract notice view, along with the grid itself. The cell initializer creates the cell and
 * then calls the grid initializer, adding the grid and a total element as the cell's children. The
 * grid initializer defines three header columns and a row delegate that builds one row per item of
 * the current notice's amortization plan collection, filling each cell through per-row element
 * initializers. The second and third columns are shown only when flags in the notice's financial
 * settings are true, and the plan collection gets a node identifier named after the grid when it
 * is present and enabled.
 */
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using FenlalioTypes = Fenlalio.CommonLibrary.MvcLib;
using GenMetaModels = Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MetaModels.Data;
using AlneDex.ProcurementProcedureProfile.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated base controller class for view 'Tendering.ContractNoticeView'
    /// ModelType:           AlneDex.Mvc.Community.Tendering.Models.ContractNoticeView
    /// Nodes:
    /// 
    /// BaseView:      CommunityView
    /// BusinessLine:  Tendering
    /// Entity:        ContractNotice
    /// Entity (text): Contract Notice
    /// 
    /// The resulting Controller classes contains methods that must be implemented.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        /// <summary>
        /// (/) TableRow/TableCell/Grid 'trAmortizationPlanRow_tdAmortizationPlanCell2_[@grdAmortizantionPlanGrid]'.
        /// </summary>
        protected MVCViewGrid _grdAmortizantionPlanGrid;
        /// <summary>
        /// Repeat calls do nothing because the null check on the cell field guards the whole body.
        /// The grid initializer must run before the grid is added, since it is what assigns
        /// _grdAmortizantionPlanGrid.
        /// </summary>
        public virtual void InitializeAmortizationPlanRowAmortizationPlanCell2Element()
        {
            if (_trAmortizationPlanRowTdAmortizationPlanCell2 == null)
            {
                _trAmortizationPlanRowTdAmortizationPlanCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trAmortizationPlanRow_tdAmortizationPlanCell2",
                    CssClass = "Field",
                    ParentElement = _trAmortizationPlanRow,
                    ColumnSpan = new IntValueWrapper(4),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Initializing element: [grdAmortizantionPlanGrid]
                InitializeAmortizantionPlanGridElement();
                // The grid is added before the total element, so in the cell's child order the
                // total comes after the grid.
                _trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements.Add(_grdAmortizantionPlanGrid);
                InitializeAmortizanPlanTotalElement();
                _trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements.Add(_divAmortizanPlanTotal);
                _trAmortizationPlanRowTdAmortizationPlanCell2.ColumnSpan = new IntValueWrapper(4);

            }
        }

        /// <summary>
        /// Guarded by the null check like the cell initializer, so the grid, its headers and its
        /// row creator are set up only on the first call.
        /// </summary>
        public virtual void InitializeAmortizantionPlanGridElement()
        {

            if (_grdAmortizantionPlanGrid == null)
            {
                // One wrapper instance is assigned to both HelpText and Title, so both carry the
                // same empty text.
                var helpTextProperty = new StringValueWrapper("");
                // [@grdAmortizantionPlanGrid]
                _grdAmortizantionPlanGrid = new MVCViewGrid("BusinessLine.Tendering.ContractNoticeView.grdAmortizantionPlanGrid")
                {
                    Controller = this,
                    Id = "grdAmortizantionPlanGrid",
                    ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan,
                    ParentElement = _trAmortizationPlanRowTdAmortizationPlanCell2,
                    HelpText = helpTextProperty,
                    Title = helpTextProperty,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                {
                    // Grid header.
                    var headerColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdPaymentCol@")
                    {
                        Id = "grdAmortizantionPlanGrid_thPaymentCol",
                        Text = new StringValueWrapper("Payment"),
                        DisplayOrderBy = false
                    };
                    // Headers are added in display order: Payment, % of Payment, % of
                    // amortization. Each row column refers back to its header through HeaderId.
                    _grdAmortizantionPlanGrid.HeaderColumns.Add(headerColumn1);
                }
                {
                    // Grid header.
                    var headerColumn2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdPaymentPlanValueCol@")
                    {
                        Id = "grdAmortizantionPlanGrid_thPaymentPlanValueCol",
                        Text = new StringValueWrapper("% of Payment"),
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan != null && Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value),
                        DisplayOrderBy = false
                    };
                    // The delegate is evaluated each time visibility is read, not once. If
                    // DefinePaymentPlan is null or has no value, the && chain stops early and
                    // returns false without reading the inner value. The header shows only when
                    // the inner value is true.
                    _grdAmortizantionPlanGrid.HeaderColumns.Add(headerColumn2);
                }
                {
                    // Grid header.
                    var headerColumn3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdAmortizationValueCol@")
                    {
                        Id = "grdAmortizantionPlanGrid_thAmortizationValueCol",
                        Text = new StringValueWrapper("% of amortization"),
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value),
                        DisplayOrderBy = false
                    };
                    // Unlike the previous header, this condition reads AdvancePayments.Value.Value
                    // directly, with no null or HasValue test before it.
                    _grdAmortizantionPlanGrid.HeaderColumns.Add(headerColumn3);
                }

                // Create row delegate for the grid.
                var __rowCreator = new MVCViewGridRowCreator<ContractNoticeViewAmortizationPlanModelValueNode>((rowIdxAmortizantionPlanGrid, item) =>
                {
                    // Called once per plan item with that item's row index. The row takes the
                    // grid's IsVisible wrapper itself, so rows follow the grid's visibility.
                    var _grdAmortizantionPlanGridRow = new MVCViewGridRow(_grdAmortizantionPlanGrid, rowIdxAmortizantionPlanGrid, null)
                    {
                        Controller = this,
                        IsVisible = _grdAmortizantionPlanGrid.IsVisible
                    };

                    {
                        // Grid column.
                        var gridColumnPaymentCol = new MVCViewGridColumn(_grdAmortizantionPlanGridRow, null)
                        {
                            Id = "grdAmortizantionPlanGridtd_thPaymentCol",
                            HeaderId = "grdAmortizantionPlanGrid_thPaymentCol"
                        };
                        // Column Ids use the "grdAmortizantionPlanGridtd_" prefix plus the header
                        // suffix, while HeaderId repeats the exact header Id so the cell can be
                        // matched to its header.
                        _grdAmortizantionPlanGridRow.Columns.Add(gridColumnPaymentCol);
                        // Sequential editor.
                        var _PaymentId = InitializePaymentIdSpanElement(gridColumnPaymentCol, item, rowIdxAmortizantionPlanGrid);
                        // The span for this cell is built from the column, the current item and
                        // the row index, so each row gets its own element.
                        gridColumnPaymentCol.Elements.Add(_PaymentId);
                    }

                    {
                        // Grid column.
                        var gridColumnPaymentPlanValueCol = new MVCViewGridColumn(_grdAmortizantionPlanGridRow, null)
                        {
                            Id = "grdAmortizantionPlanGridtd_thPaymentPlanValueCol",
                            HeaderId = "grdAmortizantionPlanGrid_thPaymentPlanValueCol",
                            IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan != null && Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value)
                        };
                        // The visibility condition is the same as the "% of Payment" header's, so
                        // this cell is hidden whenever its header is.
                        _grdAmortizantionPlanGridRow.Columns.Add(gridColumnPaymentPlanValueCol);
                        // Sequential editor.
                        var _PaymentPlanValue = InitializePaymentPlanValueElement(gridColumnPaymentPlanValueCol, item, rowIdxAmortizantionPlanGrid);
                        gridColumnPaymentPlanValueCol.Elements.Add(_PaymentPlanValue);
                    }

                    {
                        // Grid column.
                        var gridColumnAmortizationValueCol = new MVCViewGridColumn(_grdAmortizantionPlanGridRow, null)
                        {
                            Id = "grdAmortizantionPlanGridtd_thAmortizationValueCol",
                            HeaderId = "grdAmortizantionPlanGrid_thAmortizationValueCol",
                            IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value)
                        };
                        // The visibility condition is the same as the "% of amortization"
                        // header's, keeping the cell and its header in step.
                        _grdAmortizantionPlanGridRow.Columns.Add(gridColumnAmortizationValueCol);
                        // Sequential editor.
                        var _AmortizationValue = InitializeAmortizationValueElement(gridColumnAmortizationValueCol, item, rowIdxAmortizantionPlanGrid);
                        gridColumnAmortizationValueCol.Elements.Add(_AmortizationValue);
                    }
                    // The finished row has all three columns in header order, whatever their
                    // visibility.
                    return _grdAmortizantionPlanGridRow;
                });

                // Pairs the plan collection with the per-item delegate. Unlike the ValueNode
                // lambda, the collection is read here, at initialization, through
                // CurrentNotice.Value and FinancialSettings.Value with no HasValue checks.
                _grdAmortizantionPlanGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ContractNoticeViewAmortizationPlanModelValueNode, ContractNoticeViewAmortizationPlanModel>(Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan, __rowCreator);

                // The node identifier is set only when the notice and its financial settings have
                // values and the plan collection is non-null and enabled. Its Name equals the
                // grid's Id, "grdAmortizantionPlanGrid".
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan != null && Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.IsEnabled)
                    Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan) { Name = "grdAmortizantionPlanGrid" };
            }
        }
    }
}
