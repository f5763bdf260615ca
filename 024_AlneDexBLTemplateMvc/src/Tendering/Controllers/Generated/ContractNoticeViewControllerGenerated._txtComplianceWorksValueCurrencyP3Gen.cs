/*
 * Builds, once per controller, the read-only view elements for the compliance works value: a
 * numeric amount box, a table cell holding a currency text box that shows the procedure currency's
 * description, and the cell for the end-date label. Each initializer checks its field for null,
 * creates the element, stores it in the field and parents it to a row or cell field that must
 * already be set. Cell initializers create their child collection, call the child's initializer
 * and then add the child field. The value elements read the model lazily through ValueNode but
 * snapshot Value at build time, and they tag the model node with a NodeId named after the element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.ComponentModel;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.MetaModels.Common;
    using Fenlalio.CommonLibrary.MetaModels.Reporting;
    using Fenlalio.CommonLibrary.Reporting;
    using Fenlalio.CommonLibrary.Reflection;
    using Fenlalio.CommonLibrary.DataModel;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Repository;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Binding;
    using Fenlalio.CommonLibrary.MvcLib.Diagnostics;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Http;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Handlers;
    using Fenlalio.CommonLibrary.MvcLib.Utility;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Extensions;
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Currency text box for the works value; it becomes the only child of the second cell in
        /// the value table's row.
        /// </summary>
        protected MVCViewTextBox _txtComplianceWorksValueCurrencyP3Gen;
        
        /// <summary>
        /// Label added to the end-date label cell after
        /// InitializeComplianceWorksEndDateLabelElement runs.
        /// </summary>
        protected MVCViewLabel _lblComplianceWorksEndDateLabel;
        
        public virtual void InitializeComplianceWorksValueFieldElement()
        {
            // Later calls keep the existing box and do not read the model again.
            if ((this._nbxComplianceWorksValueField == null))
            {
                // One empty wrapper is shared by HelpText and Title.
                StringValueWrapper _helpText = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated _controller = this;
                MvcViewNumericBox _element = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceWorksValueField");
                _element.Controller = this;
                _element.Id = "nbxComplianceWorksValueField";
                _element.Name = "nbxComplianceWorksValueField";
                // The lambda reads the model each time it is invoked, while Value below is read
                // only once, here.
                _element.ValueNode = (() => 
                {
                    return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue;
                });
                _element.CssClass = "WidthPixel150 AlignTextRight";
                _element.IsEnabled = false;
                // The first cell must already be built, otherwise the box is left with a null
                // parent.
                _element.ParentElement = this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1;
                _element.HelpText = _helpText;
                _element.Title = _helpText;
                _controller._nbxComplianceWorksValueField = _element;
                // From here on the settings go through the field, which now holds the same box as
                // the local.
                this._nbxComplianceWorksValueField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Number;
                this._nbxComplianceWorksValueField.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue;
                // MinValue is copied only when the node, its MinValue wrapper and a value in it
                // all exist, so an unset bound leaves the box's own limit in place.
                if (((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue != null) 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.MinValue != null) 
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.MinValue.HasValue))
                {
                    this._nbxComplianceWorksValueField.MinValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.MinValue;
                }
                // Same rule for the upper bound: a missing or empty MaxValue leaves the limit
                // untouched.
                if (((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue != null) 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.MaxValue != null) 
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.MaxValue.HasValue))
                {
                    this._nbxComplianceWorksValueField.MaxValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.MaxValue;
                }
                // Two fixed decimal digits, with negative amounts refused.
                this._nbxComplianceWorksValueField.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(2);
                this._nbxComplianceWorksValueField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                this._nbxComplianceWorksValueField.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                // These checks guard only the tagging step; the lines above already read
                // CurrentNotice.Value and FinancialSettings.Value without checks, so a missing
                // notice or settings fails before this test.
                if ((this.Model.CurrentNotice.HasValue 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.HasValue 
                            && (!(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue == null) 
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.IsEnabled))))
                {
                    // The identifier wraps the model node, and its Name equals the box's Id and
                    // Name, which ties messages for ComplianceWorksValue back to this box; a null
                    // or disabled node is left untagged.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue);
                    _nodeId.Name = "nbxComplianceWorksValueField";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.NodeId = _nodeId;
                }
            }
        }
        
        public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell2Element()
        {
            // Builds the second cell of the value table's row once; it holds the currency box next
            // to the amount.
            if ((this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2 == null))
            {
                ContractNoticeViewControllerGenerated _controller = this;
                // Takes the row field as it is now, so the row must be initialized before this
                // cell.
                MVCViewTableCell _element = new MVCViewTableCell(null);
                _element.Controller = this;
                _element.Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1_tdCell2";
                _element.ParentElement = this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1;
                _controller._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2 = _element;
                // The collection must exist before the currency box is added to it.
                this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Makes sure the box exists before the Add; if it was already built, that same
                // instance is added.
                this.InitializeComplianceWorksValueCurrencyP3GenElement();
                this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceWorksValueCurrencyP3Gen);
            }
        }
        
        public virtual void InitializeComplianceWorksValueCurrencyP3GenElement()
        {
            // Built once, like the numeric box.
            if ((this._txtComplianceWorksValueCurrencyP3Gen == null))
            {
                StringValueWrapper _helpText = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated _controller = this;
                MVCViewTextBox _element = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeView.txtComplianceWorksValueCurrencyP3Gen");
                _element.Controller = this;
                _element.Id = "txtComplianceWorksValueCurrencyP3Gen";
                _element.Name = "txtComplianceWorksValueCurrencyP3Gen";
                _element.ValueNode = (() => 
                {
                    return this.Model.CurrentNotice.Value.ProcedureCurrencyCode;
                });
                _element.IsEnabled = false;
                // The second cell calls this method after storing itself in its field, so on that
                // path the parent is set.
                _element.ParentElement = this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2;
                _element.HelpText = _helpText;
                _element.Title = _helpText;
                // Shows the currency's description from the reference data cache, not the stored
                // code; with no procedure currency the text is empty.
                _element.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue 
                            ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(this.Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value 
                            : string.Empty));
                // Displayed text is limited to 100 characters.
                _element.MaxLength = 100;
                _controller._txtComplianceWorksValueCurrencyP3Gen = _element;
                // The code node is tagged only when a notice exists and its ProcedureCurrencyCode
                // node is non-null and enabled.
                if ((this.Model.CurrentNotice.HasValue 
                            && (!(this.Model.CurrentNotice.Value.ProcedureCurrencyCode == null) 
                            && this.Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ProcedureCurrencyCode);
                    _nodeId.Name = "txtComplianceWorksValueCurrencyP3Gen";
                    this.Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = _nodeId;
                }
            }
        }
        
        public virtual void InitializeComplianceWorksEndDateLabelCellElement()
        {
            // Built once and placed in the works value row, which must be initialized first.
            if ((this._tdComplianceWorksEndDateLabelCell == null))
            {
                ContractNoticeViewControllerGenerated _controller = this;
                MVCViewTableCell _element = new MVCViewTableCell(null);
                _element.Controller = this;
                _element.Id = "tdComplianceWorksEndDateLabelCell";
                _element.CssClass = "NoWrapText";
                _element.ParentElement = this._trComplianceWorksValueRow;
                _controller._tdComplianceWorksEndDateLabelCell = _element;
                // The collection is created before the label is initialized and added.
                this._tdComplianceWorksEndDateLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is added after its initializer runs; if that leaves the field null,
                // null is added to the cell.
                this.InitializeComplianceWorksEndDateLabelElement();
                this._tdComplianceWorksEndDateLabelCell.ChildElements.Add(this._lblComplianceWorksEndDateLabel);
            }
        }
    }
}
