/*
 * Builds, on demand, part of a view element tree for one table row: a label cell holding a
 * fixed-width div that wraps a radio button, and a field cell holding the element in
 * _nbxComplianceServicePercentageAmendmentField. Each Initialize method creates its element only
 * while its backing field is null. It sets the element's parent, runs the child's initializer
 * before adding that child to ChildElements, and registers the element by name through
 * AddViewElementInstance. The radio button binds to the current amendment's
 * ComplianceServicePercentageCheck and posts back by ajax to ComplianceServicePercentageChanged on
 * click. The row field _trComplianceServicePercentageAmendmentRow should be set before either cell
 * is built, because its value is copied into ParentElement when the cell is constructed.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Security;
	using Controller = Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
	using Fenlalio.CommonLibrary.Collections;
	using System.Collections.Generic;
	using MvcTrigger = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger;
	using MVCElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Services;
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Repeat calls are no-ops because the null check finds the field already set, so the div
        /// is added to the cell only once.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageAmendmentLabelCellElement()
        {
            if (_tdComplianceServicePercentageAmendmentLabelCell == null)
            {
                _tdComplianceServicePercentageAmendmentLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceServicePercentageAmendmentLabelCell",
                    ParentElement = _trComplianceServicePercentageAmendmentRow
                };
                _tdComplianceServicePercentageAmendmentLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The child initializer must run before the Add below; otherwise the child field
                // would still be null and a null entry would go into ChildElements.
                this.InitializeComplianceServicePercentageAmendmentLabelCellComplianceServicePercentageAmendmentRBDivElement();
                _tdComplianceServicePercentageAmendmentLabelCell.ChildElements.Add(_tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDiv);
                // Registration happens last, so the name maps to a cell whose subtree is already
                // complete.
                this.AddViewElementInstance("ComplianceServicePercentageAmendmentLabelCell", _tdComplianceServicePercentageAmendmentLabelCell);
            }
        }
        public virtual void InitializeComplianceServicePercentageAmendmentLabelCellComplianceServicePercentageAmendmentRBDivElement()
        {
            if (_tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDiv == null)
            {
                // The div's Id is the parent cell's Id plus an underscore and its own suffix, and
                // its width is fixed at 160 pixels.
                _tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tdComplianceServicePercentageAmendmentLabelCell_divComplianceServicePercentageAmendmentRBDiv",
                    Width = new System.Web.UI.WebControls.Unit("160px"),
                    ParentElement = _tdComplianceServicePercentageAmendmentLabelCell
                };
                _tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Same order as in the cell: build the radio button first, then add it and
                // register the div.
                this.InitializeComplianceServicePercentageAmendmentLabelCellComplianceServicePercentageAmendmentRBDivComplianceServicePercentageAmendmentRBElement();
                _tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDiv.ChildElements.Add(_tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDivRdbComplianceServicePercentageAmendmentRB);
                this.AddViewElementInstance("ComplianceServicePercentageAmendmentLabelCellComplianceServicePercentageAmendmentRBDiv", _tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDiv);
            }
        }
        public virtual void InitializeComplianceServicePercentageAmendmentLabelCellComplianceServicePercentageAmendmentRBDivComplianceServicePercentageAmendmentRBElement()
        {
            if (_tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDivRdbComplianceServicePercentageAmendmentRB == null)
            {
                // A single plain wrapper instance is reused as help text, title and visible text,
                // so all three always show the same label.
                var labelText = new StringValueWrapper("% of contract value");
                // ValueNode is a lambda, so the bound node is read each time it is invoked,
                // whereas IsEnabled is evaluated once here. The button is enabled only when the
                // check is enabled and ComplianceServiceQuality has a value whose inner Value is
                // true. For example, an enabled check with quality unset or false gives a disabled
                // button. Value "true" is what the button carries when chosen.
                _tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDivRdbComplianceServicePercentageAmendmentRB = new MVCElements.MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceServicePercentageAmendmentLabelCell_divComplianceServicePercentageAmendmentRBDiv_rdbComplianceServicePercentageAmendmentRB")
                {
                    Controller = this,
                    Id = "tdComplianceServicePercentageAmendmentLabelCell_divComplianceServicePercentageAmendmentRBDiv_rdbComplianceServicePercentageAmendmentRB",
                    Name = "ComplianceServicePercentageAmendmentRB",
                    ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentageCheck,
                    IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.IsEnabled && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value,
                    ParentElement = _tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDiv,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText,
                    Value = new StringValueWrapper("true")
                };
                // This branch runs only when Text is a StringFormatValueWrapper.
                if (_tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDivRdbComplianceServicePercentageAmendmentRB.Text is StringFormatValueWrapper)
                {
                    var labelValues = new List<object>();
                    var labelAsStringFormat = _tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDivRdbComplianceServicePercentageAmendmentRB.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Label and its value, or an
                    // empty string when it has none. For example, values (x, unset) give
                    // [{Label:"", Value:x}, {Label:"", Value:""}], which are serialized into the
                    // data-sentencevalues attribute.
                    foreach(var labelWrapper in labelAsStringFormat.Values)
                    {                        
                        labelValues.Add(new { Label = string.Empty, Value = labelWrapper.HasValue ? labelWrapper.Value : string.Empty });
                    }
                    _tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDivRdbComplianceServicePercentageAmendmentRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labelValues);
                }
                // The click posts back to this controller's own area and controller by ajax.
                // BypassFormSubmit is false, so the form is submitted with it, and BlockForm
                // blocks the form while the request runs.
                _tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDivRdbComplianceServicePercentageAmendmentRB.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ComplianceServicePercentageChanged",
                    UseAjax = true,
                    BlockForm = true
                });
                // Each HasValue and null test guards the dereference that follows it, so the node
                // id is attached only when the whole chain exists and the check is enabled.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentageCheck, null) && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.IsEnabled)
                {
                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentageCheck);
                    // The node name equals the radio button's Id, which ties the model node to
                    // this element.
                    nodeId.Name = "tdComplianceServicePercentageAmendmentLabelCell_divComplianceServicePercentageAmendmentRBDiv_rdbComplianceServicePercentageAmendmentRB";
                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.NodeId = nodeId;
                }
                // Passes the service action key together with the radio button to
                // GetServiceActionConfiguration. The call's result, if any, is not kept here.
                this.GetServiceActionConfiguration(new string[] {
                        "ChangeRequestSettingsForAmendmentSupport.ComplianceServicePercentageChanged"}, _tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDivRdbComplianceServicePercentageAmendmentRB);
                // Registered only after the trigger, node id and service configuration are
                // attached.
                this.AddViewElementInstance("ComplianceServicePercentageAmendmentLabelCellComplianceServicePercentageAmendmentRBDivComplianceServicePercentageAmendmentRB", _tdComplianceServicePercentageAmendmentLabelCellDivComplianceServicePercentageAmendmentRBDivRdbComplianceServicePercentageAmendmentRB);
            }
        }
        /// <summary>
        /// Same lazy, build-once pattern as the label cell. This cell shares the same row as its
        /// parent and holds a single child.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageAmendmentFieldCellElement()
        {
            if (_tdComplianceServicePercentageAmendmentFieldCell == null)
            {
                _tdComplianceServicePercentageAmendmentFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceServicePercentageAmendmentFieldCell",
                    ParentElement = _trComplianceServicePercentageAmendmentRow
                };
                _tdComplianceServicePercentageAmendmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The field initializer must run first so that the Add below receives the
                // constructed element rather than null.
                this.InitializeComplianceServicePercentageAmendmentFieldElement();
                _tdComplianceServicePercentageAmendmentFieldCell.ChildElements.Add(_nbxComplianceServicePercentageAmendmentField);
                // Registering the cell last mirrors the label cell, so lookups by this name find a
                // fully populated cell.
                this.AddViewElementInstance("ComplianceServicePercentageAmendmentFieldCell", _tdComplianceServicePercentageAmendmentFieldCell);
            }
        }
    }
}
#pragma warning restore 1591
