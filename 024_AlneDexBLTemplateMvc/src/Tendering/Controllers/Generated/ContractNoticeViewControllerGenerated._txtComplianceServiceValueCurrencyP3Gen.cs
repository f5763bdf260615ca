/*
 * Builds, on first use, part of the element tree for the contract notice view: a disabled numeric
 * box for the compliance service value, a table cell holding a disabled text box that shows the
 * procedure currency's description, and the table cell for the compliance service end date label.
 * Each initializer checks its backing field for null and does nothing if the element already
 * exists. The two cell initializers create the cell, give it an empty child collection, call the
 * child's initializer and then add the child field. Every element reads its data from the model's
 * current notice, cast to ContractNoticeModel. Where the bound model node is enabled, it is given
 * an identifier naming the element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Utilities;
    
    
    /// <summary>
    /// The generated base class for the 
    /// <see cref="ContractNoticeViewController"/> controller class and the related ContractNoticeView View. <br/>
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        /// <summary>
        /// The <see cref="MVCViewTextBox"/> element with the ID txtComplianceServiceValueCurrencyP3Gen.
        /// </summary>
        protected MVCViewTextBox _txtComplianceServiceValueCurrencyP3Gen;

        /// <summary>
        /// The <see cref="MVCViewLabel"/> element with the ID lblComplianceServiceEndDateLabel.
        /// </summary>
        protected MVCViewLabel _lblComplianceServiceEndDateLabel;

        /// <summary>
        /// Initializes the ComplianceServiceValueFieldElement.
        /// </summary>
        public virtual void InitializeComplianceServiceValueFieldElement()
        {
            // Because of this guard, a second call keeps the existing box and all its settings,
            // even if the model has changed since the first call.
            if ((this._nbxComplianceServiceValueField == null))
            {
                // One wrapper instance is assigned to both HelpText and Title below, so the two
                // properties share a single object.
                StringValueWrapper __stringValueWrapper = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated currentControllerGenerated = this;
                // The constructor string ends with the same identifier that Id and Name are set to
                // next.
                MvcViewNumericBox createdElement = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceServiceValueField");
                createdElement.Controller = this;
                createdElement.Id = "nbxComplianceServiceValueField";
                createdElement.Name = "nbxComplianceServiceValueField";
                // ValueNode is a delegate, so the model node is looked up each time it is invoked
                // rather than once here.
                createdElement.ValueNode = delegate ()
                {
                    // If CurrentNotice.Value is not a ContractNoticeModel, the cast throws; if it
                    // is null, reading FinancialSettings throws.
                    return ((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.Value.ComplianceServiceValue;
                };
                createdElement.CssClass = "WidthPixel150 AlignTextRight";
                // Disabled, so the box only displays the value.
                createdElement.IsEnabled = false;
                // The parent is read from the cell field at this moment, so the cell must be
                // created and stored before this method runs, or the box gets a null parent.
                createdElement.ParentElement = this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1;
                createdElement.HelpText = __stringValueWrapper;
                createdElement.Title = __stringValueWrapper;
                currentControllerGenerated._nbxComplianceServiceValueField = createdElement;
                this._nbxComplianceServiceValueField.MaskType = NumberDataMask.XGT15_DOT_2D_NEG;
                // Besides the ValueNode delegate, the value is also assigned directly once, at
                // creation time.
                this._nbxComplianceServiceValueField.Value = ((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.Value.ComplianceServiceValue;
                // MinValue is copied only when the node, its MinValue wrapper and that wrapper's
                // value all exist. Otherwise the box's MinValue is left unassigned.
                if ((((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.Value.ComplianceServiceValue != null) 
                            && (((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.Value.ComplianceServiceValue.MinValue != null)
                            && ((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.Value.ComplianceServiceValue.MinValue.HasValue)
                {
                    this._nbxComplianceServiceValueField.MinValue = ((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.Value.ComplianceServiceValue.MinValue;
                }
                // Same three-part check as for the minimum, applied to MaxValue.
                if ((((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.Value.ComplianceServiceValue != null) 
                            && (((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.Value.ComplianceServiceValue.MaxValue != null)
                            && ((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.Value.ComplianceServiceValue.MaxValue.HasValue)
                {
                    this._nbxComplianceServiceValueField.MaxValue = ((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.Value.ComplianceServiceValue.MaxValue;
                }
                // These settings fix the box at two decimal digits and disallow negative input.
                this._nbxComplianceServiceValueField.DecimalDigits = new ShortValueWrapper(((short)(2)));
                this._nbxComplianceServiceValueField.AllowNegativeValues = new BooleanValueWrapper(false);
                this._nbxComplianceServiceValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The identifier is attached only when both CurrentNotice and FinancialSettings
                // have values, and the node is non-null and enabled. A disabled node keeps
                // whatever NodeId it had.
                if (this.Model.CurrentNotice.HasValue 
                            && (((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.HasValue 
                            && (!object.ReferenceEquals(((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.Value.ComplianceServiceValue, null) 
                            && ((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.Value.ComplianceServiceValue.IsEnabled)))
                {
                    // The identifier wraps the model node and is named after the element, so the
                    // node can point back to this box.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.Value.ComplianceServiceValue);
                    nodeIdentifier.Name = "nbxComplianceServiceValueField";
                    ((ContractNoticeModel)(this.Model.CurrentNotice.Value)).FinancialSettings.Value.ComplianceServiceValue.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the ComplianceServiceValueFieldCell_ComplianceServiceValueTable_Row1_Cell2Element.
        /// </summary>
        public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell2Element()
        {
            // The guard keeps the cell, and the single Add of its child below, from happening more
            // than once.
            if ((this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2 == null))
            {
                var contractNoticeViewControllerGeneratedInstance = this;
                var createdElementLocal = new MVCViewTableCell();
                var controller = this;
                var id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable_trRow1_tdCell2";
                createdElementLocal.Controller = controller;
                createdElementLocal.Id = id;
                // The cell hangs under the row field as it is now, so the row must already exist.
                createdElementLocal.ParentElement = this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1;
                var createdElement = createdElementLocal;
                // The field is stored before the child initializer runs, because that initializer
                // reads this field as the text box's parent. Swapping the order would leave the
                // text box with a null parent.
                contractNoticeViewControllerGeneratedInstance
                    ._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2 = createdElement;
                // The collection must exist before the Add below, because the cell starts with no
                // collection set here.
                this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the text box was created earlier, this call leaves it as is. The Add then
                // inserts that existing instance, whose ParentElement was captured when it was
                // first built.
                this.InitializeComplianceServiceValueCurrencyP3GenElement();
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2.ChildElements.Add(
                    _txtComplianceServiceValueCurrencyP3Gen);
            }
        }

        /// <summary>
        /// Initializes the ComplianceServiceValueCurrencyP3GenElement.
        /// </summary>
        public virtual void InitializeComplianceServiceValueCurrencyP3GenElement()
        {
            // If the element already exists, nothing here is re-evaluated, including the currency
            // lookup below.
            if ((this._txtComplianceServiceValueCurrencyP3Gen == null))
            {
                StringValueWrapper __stringValueWrapper = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated currentControllerGenerated = this;
                MVCViewTextBox createdElement = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeView.txtComplianceServiceValueCurrencyP3Gen");
                createdElement.Controller = this;
                createdElement.Id = "txtComplianceServiceValueCurrencyP3Gen";
                createdElement.Name = "txtComplianceServiceValueCurrencyP3Gen";
                // The delegate returns the currency code node, while Value below holds the
                // currency's description text, not the code.
                createdElement.ValueNode = delegate ()
                {
                    return ((ContractNoticeModel)(this.Model.CurrentNotice.Value)).ProcedureCurrencyCode;
                };
                // Disabled, so the currency text is display-only.
                createdElement.IsEnabled = false;
                createdElement.ParentElement = this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2;
                createdElement.HelpText = __stringValueWrapper;
                createdElement.Title = __stringValueWrapper;
                // When the notice has a currency code, its description is fetched from
                // CurrencyRefDataCache. Without a code, the text is string.Empty and the cache is
                // not touched. The lookup happens once, here at creation.
                createdElement.Value = new StringValueWrapper((((ContractNoticeModel)(this.Model.CurrentNotice.Value)).ProcedureCurrencyCode.HasValue 
                                ? ((string)(AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(((ContractNoticeModel)(this.Model.CurrentNotice.Value)).ProcedureCurrencyCode.Value).Description.Value))
                                : string.Empty));
                // MaxLength caps the text box at 100 characters.
                createdElement.MaxLength = 100;
                // The field is assigned only after every property is set, so the null guard above
                // stays true until the element is complete.
                currentControllerGenerated._txtComplianceServiceValueCurrencyP3Gen = createdElement;
                // As with the numeric box, the node identifier is set only for an existing,
                // enabled currency code node.
                if (this.Model.CurrentNotice.HasValue 
                            && (!object.ReferenceEquals(((ContractNoticeModel)(this.Model.CurrentNotice.Value)).ProcedureCurrencyCode, null) 
                            && ((ContractNoticeModel)(this.Model.CurrentNotice.Value)).ProcedureCurrencyCode.IsEnabled))
                {
                    // The identifier wraps the currency code node and takes the text box's name,
                    // linking the node to this element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(((ContractNoticeModel)(this.Model.CurrentNotice.Value)).ProcedureCurrencyCode);
                    nodeIdentifier.Name = "txtComplianceServiceValueCurrencyP3Gen";
                    ((ContractNoticeModel)(this.Model.CurrentNotice.Value)).ProcedureCurrencyCode.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the ComplianceServiceEndDateLabelCellElement.
        /// </summary>
        public virtual void InitializeComplianceServiceEndDateLabelCellElement()
        {
            // Creating the cell only once also keeps the label from being added to it twice.
            if ((this._tdComplianceServiceEndDateLabelCell == null))
            {
                var contractNoticeViewControllerGeneratedInstance = this;
                var createdElementLocal = new MVCViewTableCell();
                var controller = this;
                var id = "tdComplianceServiceEndDateLabelCell";
                createdElementLocal.Controller = controller;
                createdElementLocal.Id = id;
                // The NoWrapText class is applied to this cell only; the compliance value cells
                // above set no class.
                createdElementLocal.CssClass = "NoWrapText";
                // The cell belongs to the compliance service value row, which must already be
                // stored in its field.
                createdElementLocal.ParentElement = this._trComplianceServiceValueRow;
                var createdElement = createdElementLocal;
                // The field is set before the label initializer is called, so that method can see
                // this cell through the field.
                contractNoticeViewControllerGeneratedInstance
                    ._tdComplianceServiceEndDateLabelCell = createdElement;
                // The child collection is created before the label is added, since the Add below
                // needs it.
                this._tdComplianceServiceEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Add below inserts whatever _lblComplianceServiceEndDateLabel holds after
                // this call returns.
                this.InitializeComplianceServiceEndDateLabelElement();
                _tdComplianceServiceEndDateLabelCell.ChildElements.Add(
                    _lblComplianceServiceEndDateLabel);
            }
        }
    }
}
