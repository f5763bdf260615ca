/*
 * Builds the amortization plan row of an opportunity detail view: a label cell holding a "Payment
 * plan:" span, and a four-column field cell holding a grid and a total element. Each Initialize
 * method creates its element only while its backing field is null, so repeated calls return the
 * same instance. A parent cell is assigned to its field before it calls a child's initializer,
 * because the child reads that field as its ParentElement. The grid is bound to the current
 * notice's amortization plan collection and builds its rows through a delegate. Two of its columns
 * show only when flags in the financial settings are true.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts;
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        /// <summary>
        /// Creates the label cell once. ParentElement takes whatever _trAmortizationPlanRow holds
        /// at that moment, so the row should be initialized first or the cell keeps a null parent.
        /// </summary>
        public virtual void InitializeAmortizationPlanRowAmortizationPlanCell1Element()
        {
            if (_trAmortizationPlanRowTdAmortizationPlanCell1 == null)
            {
                _trAmortizationPlanRowTdAmortizationPlanCell1 = new MVCViewTableCell((string)null) { Controller = this
                    , Id = "trAmortizationPlanRow_tdAmortizationPlanCell1", CssClass = "Label", ParentElement = _trAmortizationPlanRow };
                // The collection must exist before the child span is added below.
                _trAmortizationPlanRowTdAmortizationPlanCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer reads _trAmortizationPlanRowTdAmortizationPlanCell1 as its
                // parent, so the cell must already be assigned to the field at this point.
                this.InitializeAmortizationPlanSpanElement();
                _trAmortizationPlanRowTdAmortizationPlanCell1.ChildElements.Add(_spnAmortizationPlanSpan);
            }
        }
        /// <summary>
        /// If this runs on its own before the label cell exists, the span gets a null ParentElement
        /// and keeps it, since later calls skip creation.
        /// </summary>
        public virtual void InitializeAmortizationPlanSpanElement()
        {
            if (_spnAmortizationPlanSpan == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same string.
                StringValueWrapper wrapperAmortizationPlanSpan = new StringValueWrapper("Payment plan:");
                _spnAmortizationPlanSpan = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnAmortizationPlanSpan") { Controller = this
                    , Id = "spnAmortizationPlanSpan", ParentElement = _trAmortizationPlanRowTdAmortizationPlanCell1, HelpText = wrapperAmortizationPlanSpan, Title = wrapperAmortizationPlanSpan, Text = wrapperAmortizationPlanSpan };
                // This block runs only when Text's runtime type is a StringFormatValueWrapper. It
                // turns each format value into a Name/Value object, using an empty string for any
                // value without HasValue, and stores the JSON list in the data-sentencevalues
                // attribute.
                if (_spnAmortizationPlanSpan.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesList = new List<object>();
                    StringFormatValueWrapper wrpperSpnAmortizationPlanFormat = _spnAmortizationPlanSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrpperSpnAmortizationPlanFormatValue in wrpperSpnAmortizationPlanFormat.Values)
                    {
                        sentenceValuesList.Add(new { Name = string.Empty, Value = wrpperSpnAmortizationPlanFormatValue.HasValue ? wrpperSpnAmortizationPlanFormatValue.Value : string.Empty });
                    }
                    _spnAmortizationPlanSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
        }
        /// <summary>
        /// Creates the field cell once. Its child order is the grid, then the total element.
        /// </summary>
        public virtual void InitializeAmortizationPlanRowAmortizationPlanCell2Element()
        {
            if (_trAmortizationPlanRowTdAmortizationPlanCell2 == null)
            {
                _trAmortizationPlanRowTdAmortizationPlanCell2 = new MVCViewTableCell((string)null) { Controller = this
                    , Id = "trAmortizationPlanRow_tdAmortizationPlanCell2", CssClass = "Field", ParentElement = _trAmortizationPlanRow, ColumnSpan = new IntValueWrapper(4) };
                _trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // As with the label cell, the grid reads
                // _trAmortizationPlanRowTdAmortizationPlanCell2 as its parent, so this call must
                // follow the field assignment above.
                this.InitializeAmortizantionPlanGridElement();
                _trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements.Add(_grdAmortizantionPlanGrid);
                this.InitializeAmortizanPlanTotalElement();
                _trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements.Add(_divAmortizanPlanTotal);
                _trAmortizationPlanRowTdAmortizationPlanCell2.ColumnSpan = new IntValueWrapper(4);
            }
        }
        /// <summary>
        /// Builds the grid once. It sets the header columns, then a row creator over the plan
        /// collection, then a node identifier when the plan is enabled.
        /// </summary>
        public virtual void InitializeAmortizantionPlanGridElement()
        {
            if (_grdAmortizantionPlanGrid == null)
            {
                StringValueWrapper wrapperAmortizantionPlanGrid = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the model only when evaluated. The RowCreator
                // assignment below, by contrast, walks
                // Model.CurrentNotice.Value.FinancialSettings.Value as soon as this method runs.
                _grdAmortizantionPlanGrid = new MVCViewGrid("Community.Tendering.OpportunityDetail.grdAmortizantionPlanGrid") { Controller = this
                    , Id = "grdAmortizantionPlanGrid", ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan, ParentElement = _trAmortizationPlanRowTdAmortizationPlanCell2, HelpText = wrapperAmortizantionPlanGrid, Title = wrapperAmortizantionPlanGrid, TableCssClass = "FenlalioGrid" };
                _grdAmortizantionPlanGrid.IsSelectable = false;
                // Each header Id must match the HeaderId that the row cells use below; that match
                // is what pairs a body cell with its header.
                MVCViewGridHeaderColumn thPaymentCol = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdPaymentCol@") { Id ="grdAmortizantionPlanGrid_thPaymentCol", Text = new StringValueWrapper("Payment") };
                thPaymentCol.DisplayOrderBy = false;
                _grdAmortizantionPlanGrid.HeaderColumns.Add(thPaymentCol);
                // The delegate is re-evaluated on each read. The column shows only when
                // DefinePaymentPlan is non-null, has a value, and that inner value is true. For
                // example, a DefinePaymentPlan holding false hides the column.
                MVCViewGridHeaderColumn thPaymentPlanValueCol = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdPaymentPlanValueCol@") { Id ="grdAmortizantionPlanGrid_thPaymentPlanValueCol", Text = new StringValueWrapper("% of Payment"), IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value) };
                thPaymentPlanValueCol.DisplayOrderBy = false;
                _grdAmortizantionPlanGrid.HeaderColumns.Add(thPaymentPlanValueCol);
                // Uses the same three-step check as the payment plan column, but on
                // AdvancePayments.
                MVCViewGridHeaderColumn thAmortizationValueCol = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdAmortizationValueCol@") { Id ="grdAmortizantionPlanGrid_thAmortizationValueCol", Text = new StringValueWrapper("% of amortization"), IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value) };
                thAmortizationValueCol.DisplayOrderBy = false;
                _grdAmortizantionPlanGrid.HeaderColumns.Add(thAmortizationValueCol);
                // Called with a zero-based row index and one plan item. It builds a row whose
                // three columns follow the header order: payment id, payment plan value,
                // amortization value.
                MVCViewGridRowCreator<ContractNoticeViewAmortizationPlanModelValueNode> rowCreatorAmortizantionPlanGrid = new MVCViewGridRowCreator<ContractNoticeViewAmortizationPlanModelValueNode>((int rowIdxAmortizantionPlanGrid, ContractNoticeViewAmortizationPlanModelValueNode item) =>
                {
                    // The row takes the grid's IsVisible, so hiding the grid also hides its rows.
                    MVCViewGridRow rowAmortizantionPlanGrid = new MVCViewGridRow(_grdAmortizantionPlanGrid, rowIdxAmortizantionPlanGrid, null) { Controller = this
                        , IsVisible = _grdAmortizantionPlanGrid.IsVisible
                    };
                    // Every row gives this cell the same Id. HeaderId ties the cell to the payment
                    // header column.
                    MVCViewGridColumn tdPaymentCol = new MVCViewGridColumn(rowAmortizantionPlanGrid, null) { Id ="grdAmortizantionPlanGridtd_thPaymentCol", HeaderId = "grdAmortizantionPlanGrid_thPaymentCol"
                    };
                    rowAmortizantionPlanGrid.Columns.Add(tdPaymentCol);
                    // The item and row index are passed in so that each row's span is bound to its
                    // own plan entry.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPaymentIdSpan = this.InitializePaymentIdSpanElement(tdPaymentCol, item, rowIdxAmortizantionPlanGrid);
                    tdPaymentCol.Elements.Add(spnPaymentIdSpan);
                    // Repeats the header's DefinePaymentPlan condition so that the body cells hide
                    // together with their header.
                    MVCViewGridColumn tdPaymentPlanValueCol = new MVCViewGridColumn(rowAmortizantionPlanGrid, null) { Id ="grdAmortizantionPlanGridtd_thPaymentPlanValueCol", HeaderId = "grdAmortizantionPlanGrid_thPaymentPlanValueCol", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value)
                    };
                    rowAmortizantionPlanGrid.Columns.Add(tdPaymentPlanValueCol);
                    MvcViewNumericBox numericBoxPaymentPlanValue = this.InitializePaymentPlanValueElement(tdPaymentPlanValueCol, item, rowIdxAmortizantionPlanGrid);
                    tdPaymentPlanValueCol.Elements.Add(numericBoxPaymentPlanValue);
                    // Repeats the header's AdvancePayments condition, for the same reason.
                    MVCViewGridColumn tdAmortizationValueCol = new MVCViewGridColumn(rowAmortizantionPlanGrid, null) { Id ="grdAmortizantionPlanGridtd_thAmortizationValueCol", HeaderId = "grdAmortizantionPlanGrid_thAmortizationValueCol", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value)
                    };
                    rowAmortizantionPlanGrid.Columns.Add(tdAmortizationValueCol);
                    MvcViewNumericBox numericBoxAmortizationValue = this.InitializeAmortizationValueElement(tdAmortizationValueCol, item, rowIdxAmortizantionPlanGrid);
                    tdAmortizationValueCol.Elements.Add(numericBoxAmortizationValue);
                    return rowAmortizantionPlanGrid;
                });
                // Wraps the plan collection with the row creator, so one row is produced for each
                // item in the collection.
                _grdAmortizantionPlanGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ContractNoticeViewAmortizationPlanModelValueNode, ContractNoticeViewAmortizationPlanModel>(Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan, rowCreatorAmortizantionPlanGrid);
                // Sets a node identifier only when the notice and its financial settings have
                // values, the plan collection is non-null, and the plan is enabled. Otherwise the
                // collection's NodeId is left as it was.
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan, null) && Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.IsEnabled)
                {
                    var gridContractNoticeViewAmortizationPlanNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan);
                    // The name matches the grid's Id, which links the model node to the grid
                    // element.
                    gridContractNoticeViewAmortizationPlanNodeId.Name = "grdAmortizantionPlanGrid";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ContractNoticeViewAmortizationPlan.NodeId = gridContractNoticeViewAmortizationPlanNodeId;
                }
            }
        }
    }
}
#pragma warning restore 1591
