/*
 * Builds, on demand, the table row for the amendment's compliance wages setting. The row has three
 * cells: a label cell holding a checkbox bound to the ComplianceWages node, a four-column field
 * cell holding a text label, and a validation cell. InitializeComplianceWagesAmendmentRowElement
 * is the entry point. It creates the row, then calls each cell initializer and appends the cells
 * in order, and each cell builds its own child. Every initializer checks its field for null, so an
 * element is built at most once per controller instance, and each new element is registered under
 * a key through AddViewElementInstance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Services;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Tendering;
    using Fenlalio.ReferenceData.Mvc.Client;
    using Fenlalio.ReferenceData.Mvc.Client.Models;
    using Fenlalio.ReferenceData.Mvc.Client.Controllers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TransferObjects;
    using Fenlalio.CommonLibrary.MvcLib.Action;
    using Fenlalio.CommonLibrary.DataStructures;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.ProcurementProcedureProfile.Engine;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        /// <summary>
        /// These fields cache the built elements, and null means not yet built. Each initializer
        /// tests its field, so calling it again leaves the existing element and its registration
        /// untouched.
        /// </summary>
        protected MVCViewTableRow _trComplianceWagesAmendmentRow;
        protected MVCViewTableCell _tdComplianceWagesAmendmentLabelCell;
        protected MVCViewCheckBox _chkComplianceWagesAmendmentCB;
        protected MVCViewTableCell _tdComplianceWagesAmendmentFieldCell;
        protected MVCViewLabel _lblComplianceWagesAmendmentLabel;
        /// <summary>
        /// This third cell of the row carries the Validation CSS class and has no child elements.
        /// </summary>
        protected MVCViewTableCell _trComplianceWagesAmendmentRowTdCell3;

        /// <summary>
        /// Initializers called directly before this one would see a null row and give their cells a
        /// null ParentElement. Only the first call to this entry point does any work.
        /// </summary>
        public virtual void InitializeComplianceWagesAmendmentRowElement()
        {
            if (_trComplianceWagesAmendmentRow == null)
            {
                // The row's ParentElement takes whatever _tblFinancialSettingsAmendmentTable holds
                // at this moment. Visibility is passed as a delegate rather than computed here, so
                // the condition is read from the model when the wrapper invokes it.
                this._trComplianceWagesAmendmentRow = new MVCViewTableRow() { Controller = this, Id = "trComplianceWagesAmendmentRow", IsVisible = new DelegateValueWrapper<bool?>(new System.Func<bool?>(() =>
                {
                    // The row is visible only when Warranties and Compliance both have a true
                    // value. In that case it follows the ComplianceWages node's own IsVisible
                    // flag. For example, Warranties true with Compliance false gives false
                    // whatever ComplianceWages says, because the conditional short-circuits to the
                    // false branch.
                    return Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value ? Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.IsVisible : false;
                })), ParentElement = _tblFinancialSettingsAmendmentTable, Cells = new MVCViewTableCellCollection() };
                // The row field is assigned above before any cell is initialized, because each
                // cell reads it as its ParentElement. The Add calls then fix the cell order:
                // label, field, validation.
                InitializeComplianceWagesAmendmentLabelCellElement();
                _trComplianceWagesAmendmentRow.Cells.Add(_tdComplianceWagesAmendmentLabelCell);
                InitializeComplianceWagesAmendmentFieldCellElement();
                _trComplianceWagesAmendmentRow.Cells.Add(_tdComplianceWagesAmendmentFieldCell);
                InitializeComplianceWagesAmendmentRowCell3Element();
                _trComplianceWagesAmendmentRow.Cells.Add(_trComplianceWagesAmendmentRowTdCell3);
                // The row is registered only after all three cells are attached to it.
                AddViewElementInstance("ComplianceWagesAmendmentRow", _trComplianceWagesAmendmentRow);
            }
        }
        
        public virtual void InitializeComplianceWagesAmendmentLabelCellElement()
        {
            if (_tdComplianceWagesAmendmentLabelCell == null)
            {
                // The checkbox is placed inside the Label-styled cell, so in this row the label
                // column holds the input and the field column holds the text.
                this._tdComplianceWagesAmendmentLabelCell = new MVCViewTableCell() { Controller = this, Id = "tdComplianceWagesAmendmentLabelCell", CssClass = "Label", ParentElement = _trComplianceWagesAmendmentRow, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>() };
                InitializeComplianceWagesAmendmentCBElement();
                _tdComplianceWagesAmendmentLabelCell.ChildElements.Add(_chkComplianceWagesAmendmentCB);
                AddViewElementInstance("ComplianceWagesAmendmentLabelCell", _tdComplianceWagesAmendmentLabelCell);
            }
        }
        
        public virtual void InitializeComplianceWagesAmendmentCBElement()
        {
            // A single wrapper instance serves as both HelpText and Title, so both show the same
            // value.
            var helpTextValueWrapper = new StringValueWrapper("");
            if (_chkComplianceWagesAmendmentCB == null)
            {
                // ValueNode is a function, so the bound node is looked up from the current model
                // each time it is called. IsEnabled, by contrast, is evaluated once here. A null
                // AdvancedContractManagementExpired value gives false, false gives true, and true
                // gives false.
                this._chkComplianceWagesAmendmentCB = new MVCViewCheckBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.chkComplianceWagesAmendmentCB") { Controller = this, Id = "chkComplianceWagesAmendmentCB", Name = "chkComplianceWagesAmendmentCB", ValueNode = (new System.Func<INode>(() =>
                {
                    return Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages;
                })), IsEnabled = Model.AdvancedContractManagementExpired.Value != null && !Model.AdvancedContractManagementExpired.Value.Value, ParentElement = _tdComplianceWagesAmendmentLabelCell, HelpText = helpTextValueWrapper, Title = helpTextValueWrapper };

                // A click posts back via AJAX to the ComplianceWagesChanged action of this
                // controller's area and controller. The form is still submitted with the request
                // and is blocked while the call runs.
                this._chkComplianceWagesAmendmentCB.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ComplianceWagesChanged", UseAjax = true, BlockForm = true });
                // A node identifier named after the checkbox is attached to the ComplianceWages
                // node only when the amendment and its financial settings have values and the node
                // exists and is enabled. A disabled node gets no identifier here.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages, null) && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.IsEnabled)
                {
                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages) { Name = "chkComplianceWagesAmendmentCB" };
                };
                // The service action key pairs this support controller's name with the same
                // ComplianceWagesChanged action that the click trigger targets.
                base.GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.ComplianceWagesChanged" }, _chkComplianceWagesAmendmentCB);

                AddViewElementInstance("ComplianceWagesAmendmentCB", _chkComplianceWagesAmendmentCB);
            }
        }
        
        public virtual void InitializeComplianceWagesAmendmentFieldCellElement()
        {
            if (_tdComplianceWagesAmendmentFieldCell == null)
            {
                // This cell takes the Field CSS class and spans four columns.
                this._tdComplianceWagesAmendmentFieldCell = new MVCViewTableCell() { Controller = this, Id = "tdComplianceWagesAmendmentFieldCell", CssClass = "Field", ParentElement = _trComplianceWagesAmendmentRow, ColumnSpan = new IntValueWrapper(4), ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>() };
                InitializeComplianceWagesAmendmentLabelElement();
                _tdComplianceWagesAmendmentFieldCell.ChildElements.Add(_lblComplianceWagesAmendmentLabel);
                // This sets the same four-column span again, so any change to the width must be
                // made in both places.
                _tdComplianceWagesAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);
                AddViewElementInstance("ComplianceWagesAmendmentFieldCell", _tdComplianceWagesAmendmentFieldCell);
            }
        }
        
        public virtual void InitializeComplianceWagesAmendmentLabelElement()
        {
            // The label uses one fixed-text wrapper for HelpText, Title and Text.
            var labelTextValueWrapper = new StringValueWrapper("Wages payment");
            if (_lblComplianceWagesAmendmentLabel == null)
            {
                this._lblComplianceWagesAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceWagesAmendmentLabel") { Controller = this, Id = "lblComplianceWagesAmendmentLabel", ParentElement = _tdComplianceWagesAmendmentFieldCell, HelpText = labelTextValueWrapper, Title = labelTextValueWrapper, Text = labelTextValueWrapper };
                // This branch runs only when Text is a format wrapper. Each format value becomes
                // an object with an empty SubDomain and its string, or an empty string when it has
                // no value. For example, values "a" and a missing one become
                // [{SubDomain:"",Value:"a"},{SubDomain:"",Value:""}]. The list is written into the
                // data-sentencevalues HTML attribute.
                if (this._lblComplianceWagesAmendmentLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues_lblComplianceWagesAmendmentLabel = new List<object>();
                    var stringFormatValues_lblComplianceWagesAmendmentLabel = this._lblComplianceWagesAmendmentLabel.Text as StringFormatValueWrapper;
                    foreach (var stringValue_lblComplianceWagesAmendmentLabel in stringFormatValues_lblComplianceWagesAmendmentLabel.Values)
                    {
                        sentenceValues_lblComplianceWagesAmendmentLabel.Add(new { SubDomain = string.Empty, Value = stringValue_lblComplianceWagesAmendmentLabel.HasValue ? stringValue_lblComplianceWagesAmendmentLabel.Value : string.Empty });
                    }

                    this._lblComplianceWagesAmendmentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_lblComplianceWagesAmendmentLabel);
                };
                AddViewElementInstance("ComplianceWagesAmendmentLabel", _lblComplianceWagesAmendmentLabel);
            }
        }
        
        public virtual void InitializeComplianceWagesAmendmentRowCell3Element()
        {
            if (_trComplianceWagesAmendmentRowTdCell3 == null)
            {
                // This cell's Id uses an underscore form, while its registration key drops the tr
                // prefix. Lookups by Id and by key therefore use different strings.
                this._trComplianceWagesAmendmentRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trComplianceWagesAmendmentRow_tdCell3", CssClass = "Validation", ParentElement = _trComplianceWagesAmendmentRow };
                AddViewElementInstance("ComplianceWagesAmendmentRowCell3", _trComplianceWagesAmendmentRowTdCell3);
            }
        }
    }
}
