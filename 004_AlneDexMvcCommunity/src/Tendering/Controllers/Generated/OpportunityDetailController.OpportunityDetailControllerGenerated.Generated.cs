/*
 * Lazily builds the civil-liability elements of the financial settings table on the opportunity
 * detail view: a read-only amount box, a read-only text box that shows the procedure currency's
 * description, a cell with the "Validation" class, and a percentage row whose visibility depends
 * on three model flags. Each Initialize method builds its element only while the backing field is
 * null, so repeated calls reuse the first instance. Parents are linked by reading a field such as
 * _tdCivilLiabilityValueRBCell at construction, so the parent must already exist for the link to
 * be set. Enabled model nodes receive a NodeId carrying the element's name, which ties the node to
 * its control.
 */
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Views;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// Builds the amount box bound to CivilLiabilityValue, copies the node's min and max bounds
        /// onto it when they exist, and then tags the node with the box's identifier.
        /// </summary>
        public virtual void InitializeCivilLiabilityValueFieldElement()
        {
            // The null guard makes the method idempotent: a second call neither rebuilds the box
            // nor rereads the model.
            if ((_cbxCivilLiabilityValueField == null))
            {
                // One wrapper instance serves as both HelpText and Title, so the two always show
                // the same text.
                var tooltip = new StringValueWrapper("");
                this._cbxCivilLiabilityValueField = new MvcViewCurrencyBox("Community.Tendering.OpportunityDetail.cbxCivilLiabilityValueField")
                {
                    Controller = this,
                    Id = "cbxCivilLiabilityValueField",
                    Name = "cbxCivilLiabilityValueField",
                    ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue,
                    CssClass = "AlignRight PaddingLeft10",
                    IsEnabled = false,
                    ParentElement = _tdCivilLiabilityValueRBCell,
                    HelpText = tooltip,
                    Title = tooltip,
                };
                // ValueNode is a lambda, so it is re-evaluated on each read and follows the
                // current node. Value is assigned once here from the node as it stands now.
                _cbxCivilLiabilityValueField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue;
                // MinValue is set only when the node exists and its MinValue has a value.
                // Otherwise the box's MinValue is left untouched.
                if (((Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue != null) 
                            && (Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue != null)
                            && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue.HasValue))
                {
                    _cbxCivilLiabilityValueField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue;
                }
                // Same rule as for MinValue. For example, a node with MaxValue null leaves the
                // box's MaxValue as constructed.
                if (((Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue != null) 
                            && (Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue != null)
                            && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue.HasValue))
                {
                    _cbxCivilLiabilityValueField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue;
                }
                // Only an enabled node gets a NodeId. A disabled or null node keeps whatever
                // NodeId it already had.
                if (Model.CurrentNotice.HasValue 
                            && (Model.CurrentNotice.Value.FinancialSettings.HasValue 
                            && ((Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue != null) 
                            && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.IsEnabled)))
                {
                    // The identifier is built from the node and then renamed to the element's
                    // name, so the model node can be traced back to "cbxCivilLiabilityValueField".
                    var elementId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue);
                    elementId.Name = "cbxCivilLiabilityValueField";
                    Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValue.NodeId = elementId;
                }
            }
        }
        
        public virtual void InitializeCivilLiabilityValueCurrencyElement()
        {
            if ((_txtCivilLiabilityValueCurrency == null))
            {
                var tooltip = new StringValueWrapper("");
                // The box displays the currency's description, not its code. The code is looked up
                // in CurrencyRefDataCache once at construction, and the display falls back to an
                // empty string when no code is set. ValueNode still points at the code node
                // itself.
                this._txtCivilLiabilityValueCurrency = new MVCViewTextBox("Community.Tendering.OpportunityDetail.txtCivilLiabilityValueCurrency")
                {
                    Controller = this,
                    Id = "txtCivilLiabilityValueCurrency",
                    Name = "txtCivilLiabilityValueCurrency",
                    ValueNode = () => Model.CurrentNotice.Value.ProcedureCurrencyCode,
                    IsEnabled = false,
                    ParentElement = _tdCivilLiabilityValueRBCell,
                    HelpText = tooltip,
                    Title = tooltip,
                    Value = new StringValueWrapper(Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? CurrencyRefDataCache.Instance.Get(Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty),
                    MaxLength = 100,
                };
                // Unlike the amount box's check, this one does not test FinancialSettings, because
                // the currency code sits directly on CurrentNotice.
                if ((Model.CurrentNotice.HasValue 
                            && ((Model.CurrentNotice.Value.ProcedureCurrencyCode != null) 
                            && Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)))
                {
                    var elementId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ProcedureCurrencyCode);
                    elementId.Name = "txtCivilLiabilityValueCurrency";
                    Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = elementId;
                }
            }
        }
        
        /// <summary>
        /// Creates the cell with the "Validation" CSS class under _trCivilLiabilityValueRow, once.
        /// </summary>
        public virtual void InitializeCivilLiabilityValueRowCell3Element()
        {
            if ((_trCivilLiabilityValueRowTdCell3 == null))
            {
                this._trCivilLiabilityValueRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trCivilLiabilityValueRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trCivilLiabilityValueRow,
                };
            }
        }
        
        /// <summary>
        /// Builds the percentage row and its four cells. The row is visible only when Warranties,
        /// CivilLiability and CivilLiabilityPercentageCheck are all true. For example, true, true,
        /// false hides the row. The delegate is re-evaluated on each read, so changing a flag
        /// changes visibility without rebuilding the row.
        /// </summary>
        public virtual void InitializeCivilLiabilityPercentageRowElement()
        {
            if ((_trCivilLiabilityPercentageRow == null))
            {
                this._trCivilLiabilityPercentageRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trCivilLiabilityPercentageRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue 
                                && (Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null) 
                                && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value) 
                                && ((Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.HasValue 
                                && (Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability != null) 
                                && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.Value.Value) 
                                && (Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.HasValue 
                                && (Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck != null) 
                                && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.Value.Value)))),
                    ParentElement = _tblFinancialSettingsTable,
                };
                // The row field is assigned before its children are initialized, so a child that
                // takes this row as its ParentElement finds it set. The order of the Add calls
                // fixes the cell order: the empty cell, the RB cell, the field cell, then Cell3.
                _trCivilLiabilityPercentageRow.Cells = new MVCViewTableCellCollection();
                InitializeCivilLiabilityPercentageRowEmptyCell1Element();
                _trCivilLiabilityPercentageRow.Cells.Add(this._trCivilLiabilityPercentageRowTdEmptyCell1);
                InitializeCivilLiabilityPercentageRBCellElement();
                _trCivilLiabilityPercentageRow.Cells.Add(this._tdCivilLiabilityPercentageRBCell);
                InitializeCivilLiabilityPercentageFieldCellElement();
                _trCivilLiabilityPercentageRow.Cells.Add(this._tdCivilLiabilityPercentageFieldCell);
                InitializeCivilLiabilityPercentageRowCell3Element();
                _trCivilLiabilityPercentageRow.Cells.Add(this._trCivilLiabilityPercentageRowTdCell3);
            }
        }
    }
}
