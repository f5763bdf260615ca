/*
 * Lazily builds the view elements for a row showing a compliance repay amount: a read-only money
 * box bound to the current notice's financial settings, a cell holding a read-only text box that
 * shows the procedure currency's description, and a cell for an end date label. Each Initialize
 * method acts only while its field is still null, then sets Controller, Id and a ParentElement
 * read from another field. Composite cells get a fresh child collection, call the child's
 * initializer and add the result, so a parent field must be assigned before its children are
 * initialized or they receive a null parent. When the bound model node exists and is enabled, it
 * is tagged with an identifier named after its element.
 */
using System;
using AlneDex.BLTemplate.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    ///<summary>
    /// Used to Access GUI Elements and set up bindings between them.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
        /// <summary>
        /// Parent of the end date label cell built in
        /// InitializeComplianceRepayEndDateLabelCellElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceRepayValueRow;
        
        /// <summary>
        /// Parent of the second cell, so it must be assigned before
        /// InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell2Element runs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1;
        
        /// <summary>
        /// Parent read by InitializeComplianceRepayValueFieldElement when the money box is
        /// constructed.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxComplianceRepayValueField;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtComplianceRepayValueCurrencyP3Gen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceRepayEndDateLabelCell;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceRepayEndDateLabel;
        
        #region Elements for UI employed by the ContractNoticeViewController Controller Class
        
        /// <summary>
        /// Builds the money box once; later calls return without change because of the null check.
        /// </summary>
        public virtual void InitializeComplianceRepayValueFieldElement() {
            if ((this._nbxComplianceRepayValueField == null)) {
                // One empty wrapper instance serves as both HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempElementNoValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                ContractNoticeViewControllerGenerated tempDerivedClass = this;

				// ValueNode is a lambda, so it walks the model path again each time it is
				// evaluated instead of holding the node present at construction.
				this._nbxComplianceRepayValueField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceRepayValueField") {
					Controller = this,
					Id = "nbxComplianceRepayValueField",
					Name = "nbxComplianceRepayValueField",
					ValueNode = ()=>
						{
							return base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue;
						}
					,
					CssClass = "WidthPixel150 AlignTextRight",
					IsEnabled = false,
					ParentElement = this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1,
					HelpText = tempElementNoValueWrapper,
					Title = tempElementNoValueWrapper};
                // Together with the two decimal digits, fixed decimals and no negatives set below,
                // this configures the box for non-negative monetary amounts.
                this._nbxComplianceRepayValueField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.MONEY;

                // Read at once, so CurrentNotice and FinancialSettings must already hold values
                // when this method is called.
                this._nbxComplianceRepayValueField.Value = base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue;
                // The bound node's minimum is copied only when the node exists and MinValue has a
                // value; otherwise the box keeps its own default.
                if (base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue!=null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue!=null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue.HasValue) {
                	this._nbxComplianceRepayValueField.MinValue = base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue;
                }
                // Same rule as the minimum, applied to the maximum.
                if (base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue!=null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue!=null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue.HasValue) {
                	this._nbxComplianceRepayValueField.MaxValue = base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue;
                }
                // Two digits after the decimal point; with FixedDecimalDigits true both digits are
                // kept fixed.
                this._nbxComplianceRepayValueField.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(2);
                this._nbxComplianceRepayValueField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                this._nbxComplianceRepayValueField.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                // The identifier is attached only to an enabled node; a disabled or absent node is
                // left without a NodeId.
                if (base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.IsEnabled) {
                	// The identifier wraps the model node and carries the element's Name, and
                	// storing it on the node links the model value back to this box.
                	Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tempModelNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue);
                	tempModelNodeIdentifier.Name = "nbxComplianceRepayValueField";
                	base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValue.NodeId = tempModelNodeIdentifier;
                } 
            }
        }

        /// <summary>
        /// Builds the second cell of the money box's row and places the currency text box inside
        /// it.
        /// </summary>
        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell2Element() {
            if ((this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2 == null)) {

                ContractNoticeViewControllerGenerated tempDerivedClass = this;

 				// The null constructor argument gives this cell no resource key, unlike the input
 				// elements, which pass one.
 				this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
					Controller = this,
					Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable_trRow1_tdCell2",
					ParentElement = this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1}
;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Called after this cell's field is set, so the text box's ParentElement is this
                // cell; if the text box already exists, the call does nothing and the existing
                // instance is added below.
                this.InitializeComplianceRepayValueCurrencyP3GenElement();
                (((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2)).ChildElements).Add(this._txtComplianceRepayValueCurrencyP3Gen);
            }
        }
        
        /// <summary>
        /// Builds the read-only text box beside the money box that names the procedure currency.
        /// </summary>
        public virtual void InitializeComplianceRepayValueCurrencyP3GenElement() {
            if ((this._txtComplianceRepayValueCurrencyP3Gen == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempElementNoValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                ContractNoticeViewControllerGenerated tempDerivedClass = this;

				this._txtComplianceRepayValueCurrencyP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ContractNoticeView.txtComplianceRepayValueCurrencyP3Gen") {
					Controller = this,
					Id = "txtComplianceRepayValueCurrencyP3Gen",
					Name = "txtComplianceRepayValueCurrencyP3Gen",
					ValueNode = ()=>
						{
							// The bound node is the currency code itself, while Value below holds
							// its displayed description.
							return base.Model.CurrentNotice.Value.ProcedureCurrencyCode;
						}
					,
					IsEnabled = false,
					ParentElement = this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2,
					HelpText = tempElementNoValueWrapper,
					Title = tempElementNoValueWrapper,
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((base.Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(base.Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value : String.Empty)),
					MaxLength = 100};

                // Same tagging rule as the money box, applied to the currency code node.
                if (base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.ProcedureCurrencyCode != null && base.Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled) {
                	Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tempModelNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.ProcedureCurrencyCode);
                	tempModelNodeIdentifier.Name = "txtComplianceRepayValueCurrencyP3Gen";
                	base.Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = tempModelNodeIdentifier;
                } 
            }
        }

        /// <summary>
        /// Builds the label cell that sits directly under the compliance repay value row.
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateLabelCellElement() {
            if ((this._tdComplianceRepayEndDateLabelCell == null)) {

                ContractNoticeViewControllerGenerated tempDerivedClass = this;

 				// Parent is _trComplianceRepayValueRow, which must be assigned first; NoWrapText
 				// keeps the label on one line.
 				this._tdComplianceRepayEndDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
					Controller = this,
					Id = "tdComplianceRepayEndDateLabelCell",
					CssClass = "NoWrapText",
					ParentElement = this._trComplianceRepayValueRow}
;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._tdComplianceRepayEndDateLabelCell)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Runs before Add, so the collection receives whatever the label field holds after
                // initialization.
                this.InitializeComplianceRepayEndDateLabelElement();
                (((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._tdComplianceRepayEndDateLabelCell)).ChildElements).Add(this._lblComplianceRepayEndDateLabel);
            }
        }
        
        #endregion
    }
}
