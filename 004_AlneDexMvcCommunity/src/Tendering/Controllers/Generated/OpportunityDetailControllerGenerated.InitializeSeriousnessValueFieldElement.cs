/*
 * Builds part of the opportunity detail view's element tree, each piece only on first call: a
 * read-only, currency-masked numeric box for the notice's seriousness value, a read-only text box
 * with the procedure currency's description, and the table cells and rows around them and the
 * compliance row. Each initializer does nothing if its backing field is already set, so repeated
 * calls leave the tree unchanged. A parent creates its child collection, runs each child
 * initializer, then adds the child field. Children read ParentElement from the parent's field, so
 * the parent must be assigned before its children are built. Where a bound model node is enabled,
 * an identifier carrying the element's name is attached to that node.
 */
using System;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Generated;
using AlneDex.Mvc.Community.Common.ViewElements;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{

    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {

        /// <summary>
        /// Creates the seriousness value numeric box once. ParentElement is whatever the row 1,
        /// cell 1 field holds at this moment, so that cell should be created before this runs.
        /// </summary>
        public virtual void InitializeSeriousnessValueFieldElement()
        {
            if ((_nbxSeriousnessValueField == null))
            {
                // One blank wrapper serves as both HelpText and Title, so the box shows no help or
                // tooltip text.
                StringValueWrapper empty = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Common.TidyFlowStructures.MVCViewElement.BlankDisplayValue);
                this._nbxSeriousnessValueField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxSeriousnessValueField")
                {
                    Controller = this,
                    Id = "nbxSeriousnessValueField",
                    Name = "nbxSeriousnessValueField",
                    // this binds the CurrentNotice.FinancialSettings.SeriousnessValue
                    ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue,
                    CssClass = "WidthPixel150 AlignRight",
                    IsEnabled = false,
                    ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1,
                    HelpText = empty,
                    Title = empty
                };
                _nbxSeriousnessValueField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Currency;
                // ValueNode is a lambda evaluated later, whereas Value takes the seriousness node
                // now, cast to the numeric wrapper interface the box expects.
                _nbxSeriousnessValueField.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.INumericValueWrapper)(this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue));
                // A minimum is copied only when the node exists and its MinValue wrapper holds a
                // value; otherwise MinValue keeps whatever the box starts with.
                if (((this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.MinValue != null) 
                            && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.MinValue.HasValue))
                {
                    _nbxSeriousnessValueField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.MinValue;
                }
                // Same checks for the maximum, but this one has a fallback.
                if (((this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.MaxValue != null) 
                            && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.MaxValue.HasValue))
                {
                    _nbxSeriousnessValueField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.MaxValue;
                }
                else
                {
                    // With no maximum supplied, or no seriousness node at all, input is capped at
                    // 9,999,999,999.
                    _nbxSeriousnessValueField.MaxValue = new LongValueWrapper(9999999999);
                }
                // Two decimal places and no negatives are fixed here whatever the model says. For
                // example, 1234.5 is held to cents and -10 is not allowed.
                _nbxSeriousnessValueField.DecimalDigits = new ShortValueWrapper(2);
                _nbxSeriousnessValueField.AllowNegativeValues = new BooleanValueWrapper(false);
                // The identifier is attached only when CurrentNotice and FinancialSettings have
                // values and the seriousness node exists and is enabled. A disabled node gets no
                // identifier.
                if (((Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue) 
                            && (!Object.ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue, null) 
                            && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue);
                    nodeId.Name = "nbxSeriousnessValueField";
                    Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Creates the second cell of row 1, which holds the currency text box. The child
        /// collection is created before the text box initializer runs, and the text box reads this
        /// cell's field as its parent, so the cell is already assigned when that happens.
        /// </summary>
        public virtual void InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Cell2Element()
        {
            if ((_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2 == null))
            {
                this._tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdSeriousnessValueFieldCell_tblSeriousnessValueTable_trRow1_tdCell2",
                    ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1
                };
                _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSeriousnessValueCurrencyP3GenElement();
                // The field is added after its initializer, so the collection receives the created
                // text box.
                this._tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2.ChildElements.Add(this._txtSeriousnessValueCurrencyP3Gen);
            }
        }

        /// <summary>
        /// Creates the read-only text box next to the seriousness value that shows the procedure
        /// currency.
        /// </summary>
        public virtual void InitializeSeriousnessValueCurrencyP3GenElement()
        {
            if ((_txtSeriousnessValueCurrencyP3Gen == null))
            {
                StringValueWrapper empty = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Common.TidyFlowStructures.MVCViewElement.BlankDisplayValue);
                // Value is worked out once, here. If ProcedureCurrencyCode has a value, that code
                // is looked up in CurrencyRefDataCache and its Description is shown; otherwise the
                // box shows an empty string. ValueNode still binds the raw code node.
                this._txtSeriousnessValueCurrencyP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.OpportunityDetail.txtSeriousnessValueCurrencyP3Gen")
                {
                    Controller = this,
                    Id = "txtSeriousnessValueCurrencyP3Gen",
                    Name = "txtSeriousnessValueCurrencyP3Gen",
                    // this binds the CurrentNotice.ProcedureCurrencyCode
                    ValueNode = () => Model.CurrentNotice.Value.ProcedureCurrencyCode,
                    IsEnabled = false,
                    ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2,
                    HelpText = empty,
                    Title = empty,
                    Value = new StringValueWrapper((Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? CurrencyRefDataCache.Instance.Get(Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty)),
                    MaxLength = 100
                };

                // Unlike the numeric box, this needs only CurrentNotice to have a value and the
                // code node to exist and be enabled. The code node does not need to hold a value.
                if (((Model.CurrentNotice.HasValue 
                            && (!Object.ReferenceEquals(Model.CurrentNotice.Value.ProcedureCurrencyCode, null) && Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled))))
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ProcedureCurrencyCode);
                    nodeId.Name = "txtSeriousnessValueCurrencyP3Gen";
                    Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Third cell of the seriousness row, styled "Validation". Nothing is added to it here, so
        /// it starts with no children.
        /// </summary>
        public virtual void InitializeSeriousnessValueRowCell3Element()
        {
            if ((_trSeriousnessValueRowTdCell3 == null))
            {
                this._trSeriousnessValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = this,
                    Id = "trSeriousnessValueRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trSeriousnessValueRow
                };
            }
        }

        /// <summary>
        /// Creates the compliance row in the financial settings table together with its three
        /// cells.
        /// </summary>
        public virtual void InitializeComplianceRowElement()
        {
            if ((_trComplianceRow == null))
            {
                // IsVisible is a delegate, so warranties are checked each time visibility is read,
                // not once here. The row is visible only when Warranties has a value and that
                // inner value is true.
                this._trComplianceRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
                {
                    Controller = this,
                    Id = "trComplianceRow",
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => (Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value)),
                    ParentElement = _tblFinancialSettingsTable
                };
                // The cells are added in the order label, field, validation, so the call order
                // sets the column order. Each initializer runs before its Add so the added field
                // holds the cell just created.
                _trComplianceRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeComplianceLabelCellElement();
                this._trComplianceRow.Cells.Add(_tdComplianceLabelCell);
                this.InitializeComplianceFieldCellElement();
                this._trComplianceRow.Cells.Add(_tdComplianceFieldCell);
                this.InitializeComplianceRowCell3Element();
                this._trComplianceRow.Cells.Add(_trComplianceRowTdCell3);
            }
        }

        /// <summary>
        /// Creates the compliance label cell, styled "Label". Its parent is read from the row
        /// field, which the row initializer assigns before calling this.
        /// </summary>
        public virtual void InitializeComplianceLabelCellElement()
        {
            if ((_tdComplianceLabelCell == null))
            {
                this._tdComplianceLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdComplianceLabelCell",
                    CssClass = "Label",
                    ParentElement = _trComplianceRow
                };
                // The collection must exist before the Add below, and the label initializer runs
                // first so the added field is populated.
                _tdComplianceLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceLabelElement();
                this._tdComplianceLabelCell.ChildElements.Add(_lblComplianceLabel);
            }
        }
    }
}
