/*
 * Builds part of the search form and button area of a supplier annual purchasing plan screen, as a
 * tree of view elements (table rows, cells, labels and currency boxes) kept in controller fields.
 * Each Initialize method creates its element only when its field is still null, links it to the
 * controller and to a parent already held in a field, stores it, and then calls the initializers
 * of its children and adds the results to its cell or child collection. The two currency boxes
 * take their value and optional minimum and maximum from the model, and they register a node
 * identifier on the model value only when that value exists and is enabled. Parents must be stored
 * before their children are built, because each child reads its parent from the field when it is
 * created.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : Fenlalio.CommonLibrary.MvcLib.Controllers.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.SupplierAnnualPurchasingPlanManagementModel>
    {
        /// <summary>
        /// Creates the "from" currency box inside the second cell of the "global value from" row,
        /// binding it to Model.SelectedGlobalValueFrom and copying that value's limits onto the
        /// box.
        /// </summary>
        public virtual void InitializeGlobalValueFromNumBoxElement()
        {
            // The null guard makes repeated calls do nothing, so an element that already exists is
            // never rebuilt or refreshed from a changed model.
            if ((this._cbxGlobalValueFromNumBox == null))
            {
                // One wrapper instance is shared by HelpText and Title below.
                StringValueWrapper _8c9e19_valueWrapper_0 = new StringValueWrapper("");
                SupplierAnnualPurchasingPlanManagementControllerGenerated _8c9e19_Controller = this;
                MvcViewCurrencyBox _8c9e19_Element = new MvcViewCurrencyBox("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.cbxGlobalValueFromNumBox");
                _8c9e19_Element.Controller = this;
                _8c9e19_Element.Id = "cbxGlobalValueFromNumBox";
                _8c9e19_Element.Name = "cbxGlobalValueFromNumBox";
                // ValueNode is a lambda, so it reads Model.SelectedGlobalValueFrom each time it is
                // invoked, while Value further down is the model value read at this moment only.
                _8c9e19_Element.ValueNode = (() => Model.SelectedGlobalValueFrom);
                _8c9e19_Element.CssClass = "AlignRight Width190";
                // This reads the cell field as it stands now, so the second cell of the "from" row
                // must already be stored, or the box gets a null parent.
                _8c9e19_Element.ParentElement = this._tdRowGlobalValueFromCell2;
                _8c9e19_Element.HelpText = _8c9e19_valueWrapper_0;
                _8c9e19_Element.Title = _8c9e19_valueWrapper_0;
                // Assigning through the alias sets the same field as
                // this._cbxGlobalValueFromNumBox, which the lines below then use.
                _8c9e19_Controller._cbxGlobalValueFromNumBox = _8c9e19_Element;
                _cbxGlobalValueFromNumBox.Value = Model.SelectedGlobalValueFrom;
                // The minimum is copied only when the model value exists and carries a minimum,
                // and the maximum is handled the same way below, so a model value without limits
                // leaves the box's own settings untouched.
                if (((Model.SelectedGlobalValueFrom != null) 
                            && ((Model.SelectedGlobalValueFrom.MinValue != null) 
                            && Model.SelectedGlobalValueFrom.MinValue.HasValue)))
                {
                    _cbxGlobalValueFromNumBox.MinValue = Model.SelectedGlobalValueFrom.MinValue;
                }
                if (((Model.SelectedGlobalValueFrom != null) 
                            && ((Model.SelectedGlobalValueFrom.MaxValue != null) 
                            && Model.SelectedGlobalValueFrom.MaxValue.HasValue)))
                {
                    _cbxGlobalValueFromNumBox.MaxValue = Model.SelectedGlobalValueFrom.MaxValue;
                }
                // The box is always set to a fixed number of decimal digits, whatever the model
                // value holds.
                _cbxGlobalValueFromNumBox.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The node identifier, named like the box, is attached only when the model value
                // is non-null and enabled, so a disabled value keeps whatever NodeId it already
                // had.
                if ((!object.ReferenceEquals(Model.SelectedGlobalValueFrom, null) 
                            && Model.SelectedGlobalValueFrom.IsEnabled))
                {
                    MVCViewElementNodeIdentifier _8c9e19_elementIdentifier_0 = new MVCViewElementNodeIdentifier(Model.SelectedGlobalValueFrom);
                    _8c9e19_elementIdentifier_0.Name = "cbxGlobalValueFromNumBox";
                    Model.SelectedGlobalValueFrom.NodeId = _8c9e19_elementIdentifier_0;
                }
            }
        }
        
        /// <summary>
        /// Creates the empty third cell of the "from" row with the "Validation" CSS class; no
        /// children are added to it here.
        /// </summary>
        public virtual void InitializeRowGlobalValueFromCell3Element()
        {
            if ((this._tdRowGlobalValueFromCell3 == null))
            {
                SupplierAnnualPurchasingPlanManagementControllerGenerated _8c9e19_Controller = this;
                MVCViewTableCell _8c9e19_Element = new MVCViewTableCell(null);
                _8c9e19_Element.Controller = this;
                _8c9e19_Element.Id = "tdRowGlobalValueFromCell3";
                _8c9e19_Element.CssClass = "Validation";
                _8c9e19_Element.ParentElement = this._trRowGlobalValueFrom;
                _8c9e19_Controller._tdRowGlobalValueFromCell3 = _8c9e19_Element;
            }
        }
        
        /// <summary>
        /// Builds the "global value to" row under the search fields table, followed by its label,
        /// field and validation cells in that order.
        /// </summary>
        public virtual void InitializeRowGlobalValueToElement()
        {
            if ((this._trRowGlobalValueTo == null))
            {
                SupplierAnnualPurchasingPlanManagementControllerGenerated _8c9e19_Controller = this;
                MVCViewTableRow _8c9e19_Element = new MVCViewTableRow(null);
                _8c9e19_Element.Controller = this;
                _8c9e19_Element.Id = "trRowGlobalValueTo";
                // The delegate re-reads Model.SelectedSearchFor whenever it is invoked, so the row
                // is shown only while the search-for choice equals Plans, and it hides again when
                // the choice changes.
                _8c9e19_Element.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => {
                    return new Nullable<bool>(object.Equals(Model.SelectedSearchFor.Value, AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.Plans));
                });
                _8c9e19_Element.ParentElement = this._tblSearchFieldsTable;
                // The row is stored before its cells are built because each cell initializer reads
                // _trRowGlobalValueTo as its parent.
                _8c9e19_Controller._trRowGlobalValueTo = _8c9e19_Element;
                // Cells are added in call order, label then field then validation, which gives
                // their left-to-right order in the row.
                _trRowGlobalValueTo.Cells = new MVCViewTableCellCollection();
                this.InitializeRowGlobalValueToCell1Element();
                _trRowGlobalValueTo.Cells.Add(_tdRowGlobalValueToCell1);
                this.InitializeRowGlobalValueToCell2Element();
                _trRowGlobalValueTo.Cells.Add(_tdRowGlobalValueToCell2);
                this.InitializeRowGlobalValueToCell3Element();
                _trRowGlobalValueTo.Cells.Add(_tdRowGlobalValueToCell3);
            }
        }
        
        /// <summary>
        /// Creates the label cell of the "to" row and puts the "Global value to" label into it.
        /// </summary>
        public virtual void InitializeRowGlobalValueToCell1Element()
        {
            if ((this._tdRowGlobalValueToCell1 == null))
            {
                SupplierAnnualPurchasingPlanManagementControllerGenerated _8c9e19_Controller = this;
                MVCViewTableCell _8c9e19_Element = new MVCViewTableCell(null);
                _8c9e19_Element.Controller = this;
                _8c9e19_Element.Id = "tdRowGlobalValueToCell1";
                _8c9e19_Element.CssClass = "Label";
                _8c9e19_Element.ParentElement = this._trRowGlobalValueTo;
                _8c9e19_Controller._tdRowGlobalValueToCell1 = _8c9e19_Element;
                // The child collection must exist before the label is added; the label initializer
                // itself reads the cell from the field as its parent.
                _tdRowGlobalValueToCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeGlobalValueToLabelElement();
                _tdRowGlobalValueToCell1.ChildElements.Add(_lblGlobalValueToLabel);
            }
        }
        
        /// <summary>
        /// Creates the "Global value to" label, using one wrapper for its text, title and help
        /// text.
        /// </summary>
        public virtual void InitializeGlobalValueToLabelElement()
        {
            if ((this._lblGlobalValueToLabel == null))
            {
                StringValueWrapper _8c9e19_valueWrapper_0 = new StringValueWrapper("Global value to");
                SupplierAnnualPurchasingPlanManagementControllerGenerated _8c9e19_Controller = this;
                MVCViewLabel _8c9e19_Element = new MVCViewLabel("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblGlobalValueToLabel");
                _8c9e19_Element.Controller = this;
                _8c9e19_Element.Id = "lblGlobalValueToLabel";
                _8c9e19_Element.ParentElement = this._tdRowGlobalValueToCell1;
                _8c9e19_Element.HelpText = _8c9e19_valueWrapper_0;
                _8c9e19_Element.Title = _8c9e19_valueWrapper_0;
                _8c9e19_Element.Text = _8c9e19_valueWrapper_0;
                _8c9e19_Controller._lblGlobalValueToLabel = _8c9e19_Element;
                // This runs only when Text is a StringFormatValueWrapper; for the plain wrapper
                // assigned above the branch is skipped and no attribute is written.
                if ((_lblGlobalValueToLabel.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _8c9e19_sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _8c9e19_current = (_lblGlobalValueToLabel.Text as StringFormatValueWrapper);
                    foreach (var _8c9e19_target in _8c9e19_current.Values)
                    {
                        // Each format value becomes a pair with an empty first part, and a value
                        // that has none becomes an empty string, so two values, "A" and one
                        // without a value, give the pairs ("", "A") and ("", "").
                        _8c9e19_sentenceValues.Add(new Fenlalio.CommonLibrary.MvcLib.Controllers.SentenceValueLabelClass<string, string>(string.Empty, (_8c9e19_target.HasValue ? _8c9e19_target.Value : string.Empty)));
                    }
                    // The list is serialized through JsonHelper for use as an HTML attribute and
                    // stored under data-sentencevalues, replacing any earlier value under that
                    // key.
                    _lblGlobalValueToLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_8c9e19_sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the field cell of the "to" row and puts the "to" currency box into it.
        /// </summary>
        public virtual void InitializeRowGlobalValueToCell2Element()
        {
            if ((this._tdRowGlobalValueToCell2 == null))
            {
                SupplierAnnualPurchasingPlanManagementControllerGenerated _8c9e19_Controller = this;
                MVCViewTableCell _8c9e19_Element = new MVCViewTableCell(null);
                _8c9e19_Element.Controller = this;
                _8c9e19_Element.Id = "tdRowGlobalValueToCell2";
                _8c9e19_Element.CssClass = "Field";
                _8c9e19_Element.ParentElement = this._trRowGlobalValueTo;
                _8c9e19_Controller._tdRowGlobalValueToCell2 = _8c9e19_Element;
                _tdRowGlobalValueToCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeGlobalValueToNumBoxElement();
                _tdRowGlobalValueToCell2.ChildElements.Add(_cbxGlobalValueToNumBox);
            }
        }
        
        /// <summary>
        /// Creates the "to" currency box in the same way as the "from" box, bound to
        /// Model.SelectedGlobalValueTo and parented to the second cell of the "to" row.
        /// </summary>
        public virtual void InitializeGlobalValueToNumBoxElement()
        {
            if ((this._cbxGlobalValueToNumBox == null))
            {
                StringValueWrapper _8c9e19_valueWrapper_0 = new StringValueWrapper("");
                SupplierAnnualPurchasingPlanManagementControllerGenerated _8c9e19_Controller = this;
                MvcViewCurrencyBox _8c9e19_Element = new MvcViewCurrencyBox("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.cbxGlobalValueToNumBox");
                _8c9e19_Element.Controller = this;
                _8c9e19_Element.Id = "cbxGlobalValueToNumBox";
                _8c9e19_Element.Name = "cbxGlobalValueToNumBox";
                _8c9e19_Element.ValueNode = (() => Model.SelectedGlobalValueTo);
                _8c9e19_Element.CssClass = "AlignRight Width190";
                _8c9e19_Element.ParentElement = this._tdRowGlobalValueToCell2;
                _8c9e19_Element.HelpText = _8c9e19_valueWrapper_0;
                _8c9e19_Element.Title = _8c9e19_valueWrapper_0;
                _8c9e19_Controller._cbxGlobalValueToNumBox = _8c9e19_Element;
                // Only the value present now is assigned; later changes to the model value reach
                // the box through the ValueNode lambda alone.
                _cbxGlobalValueToNumBox.Value = Model.SelectedGlobalValueTo;
                // The minimum and the maximum below are each copied only when the model value
                // exists and has that limit.
                if (((Model.SelectedGlobalValueTo != null) 
                            && ((Model.SelectedGlobalValueTo.MinValue != null) 
                            && Model.SelectedGlobalValueTo.MinValue.HasValue)))
                {
                    _cbxGlobalValueToNumBox.MinValue = Model.SelectedGlobalValueTo.MinValue;
                }
                if (((Model.SelectedGlobalValueTo != null) 
                            && ((Model.SelectedGlobalValueTo.MaxValue != null) 
                            && Model.SelectedGlobalValueTo.MaxValue.HasValue)))
                {
                    _cbxGlobalValueToNumBox.MaxValue = Model.SelectedGlobalValueTo.MaxValue;
                }
                _cbxGlobalValueToNumBox.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The node identifier is set only for a non-null, enabled model value, the same
                // rule as for the "from" box.
                if ((!object.ReferenceEquals(Model.SelectedGlobalValueTo, null) 
                            && Model.SelectedGlobalValueTo.IsEnabled))
                {
                    MVCViewElementNodeIdentifier _8c9e19_elementIdentifier_0 = new MVCViewElementNodeIdentifier(Model.SelectedGlobalValueTo);
                    _8c9e19_elementIdentifier_0.Name = "cbxGlobalValueToNumBox";
                    Model.SelectedGlobalValueTo.NodeId = _8c9e19_elementIdentifier_0;
                }
            }
        }
        
        /// <summary>
        /// Creates the empty "Validation" cell that closes the "to" row.
        /// </summary>
        public virtual void InitializeRowGlobalValueToCell3Element()
        {
            if ((this._tdRowGlobalValueToCell3 == null))
            {
                SupplierAnnualPurchasingPlanManagementControllerGenerated _8c9e19_Controller = this;
                MVCViewTableCell _8c9e19_Element = new MVCViewTableCell(null);
                _8c9e19_Element.Controller = this;
                _8c9e19_Element.Id = "tdRowGlobalValueToCell3";
                _8c9e19_Element.CssClass = "Validation";
                _8c9e19_Element.ParentElement = this._trRowGlobalValueTo;
                _8c9e19_Controller._tdRowGlobalValueToCell3 = _8c9e19_Element;
            }
        }
        
        /// <summary>
        /// Builds the button row of the main table and its single cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowButtonsElement()
        {
            if ((this._frmMainFormTblMainTableTrRowButtons == null))
            {
                SupplierAnnualPurchasingPlanManagementControllerGenerated _8c9e19_Controller = this;
                MVCViewTableRow _8c9e19_Element = new MVCViewTableRow(null);
                _8c9e19_Element.Controller = this;
                _8c9e19_Element.Id = "frmMainForm_tblMainTable_trRowButtons";
                _8c9e19_Element.ParentElement = this._frmMainFormTblMainTable;
                // The row is stored first because the button cell initializer uses this field as
                // its parent.
                _8c9e19_Controller._frmMainFormTblMainTableTrRowButtons = _8c9e19_Element;
                _frmMainFormTblMainTableTrRowButtons.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRowButtonsCellButtonElement();
                _frmMainFormTblMainTableTrRowButtons.Cells.Add(_frmMainFormTblMainTableTrRowButtonsTdCellButton);
            }
        }
        
        /// <summary>
        /// Creates the one button cell and fills it with the buttons container from
        /// InitializeMainFormMainTableRowButtonsCellButtonButtonsElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowButtonsCellButtonElement()
        {
            if ((this._frmMainFormTblMainTableTrRowButtonsTdCellButton == null))
            {
                SupplierAnnualPurchasingPlanManagementControllerGenerated _8c9e19_Controller = this;
                MVCViewTableCell _8c9e19_Element = new MVCViewTableCell(null);
                _8c9e19_Element.Controller = this;
                _8c9e19_Element.Id = "frmMainForm_tblMainTable_trRowButtons_tdCellButton";
                _8c9e19_Element.ParentElement = this._frmMainFormTblMainTableTrRowButtons;
                // A span of 3 matches the three cells each field row holds, so the one button cell
                // covers the full width of the table.
                _8c9e19_Element.ColumnSpan = new IntValueWrapper(3);
                _8c9e19_Controller._frmMainFormTblMainTableTrRowButtonsTdCellButton = _8c9e19_Element;
                _frmMainFormTblMainTableTrRowButtonsTdCellButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell is already stored in its field when this runs, so the buttons container
                // can take the cell as its parent.
                this.InitializeMainFormMainTableRowButtonsCellButtonButtonsElement();
                _frmMainFormTblMainTableTrRowButtonsTdCellButton.ChildElements.Add(_frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons);
                _frmMainFormTblMainTableTrRowButtonsTdCellButton.ColumnSpan = new IntValueWrapper(3);
            }
        }
    }
}
