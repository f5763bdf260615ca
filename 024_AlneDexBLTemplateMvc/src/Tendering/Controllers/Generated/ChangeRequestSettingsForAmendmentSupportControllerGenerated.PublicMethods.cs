/*
 * Builds, on first request, the view elements for one amendment table row: a cell holding a 160px
 * div that holds a radio button, and a second cell holding the
 * _nbxComplianceInvestPercentageAmendmentField element. Each Initialize method creates its element
 * only while its backing field is null. It sets Controller and ParentElement, creates the
 * ChildElements collection, runs the child's initializer and adds the child, then registers itself
 * through AddViewElementInstance. The radio button binds to the amendment's
 * ComplianceInvestPercentageCheck model node and, when clicked, posts back by Ajax to the
 * ComplianceInvestPercentageChanged action.
 */
#region Using Directives


using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// UI controller. Contains all the initialization of the UI elements used.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Public Methods
        /// <summary>
        /// Creates the tdComplianceInvestPercentageAmendmentRBCell instance.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageAmendmentRBCellElement()
        {
            // The null check makes later calls do nothing, so the cell and its subtree are built
            // at most once per controller instance.
            if (_tdComplianceInvestPercentageAmendmentRBCell == null)
            {
                // ParentElement takes whatever _trComplianceInvestPercentageAmendmentRow holds
                // right now, so the row must already exist for the cell to be linked to it.
                _tdComplianceInvestPercentageAmendmentRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceInvestPercentageAmendmentRBCell",
                    ParentElement = _trComplianceInvestPercentageAmendmentRow,
                };
                // The collection must exist before the Add below, and the field must already be
                // assigned because the child initializer reads it as the div's parent.
                _tdComplianceInvestPercentageAmendmentRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the div already exists, this call skips creation and the existing instance is
                // the one added on the next line.
                InitializeComplianceInvestPercentageAmendmentRBCellComplianceInvestPercentageAmendmentRBDivElement();
                _tdComplianceInvestPercentageAmendmentRBCell.ChildElements.Add(_tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDiv);
                // The registration key drops the "td" prefix used in Id, so lookups must use this
                // key, not the element Id.
                this.AddViewElementInstance("ComplianceInvestPercentageAmendmentRBCell", _tdComplianceInvestPercentageAmendmentRBCell);
            }
		}
        /// <summary>
        /// Creates the divComplianceInvestPercentageAmendmentRBDiv instance.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageAmendmentRBCellComplianceInvestPercentageAmendmentRBDivElement()
        {
            if (_tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDiv == null)
            {
                _tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "tdComplianceInvestPercentageAmendmentRBCell_divComplianceInvestPercentageAmendmentRBDiv",
                    Width = new System.Web.UI.WebControls.Unit("160px"),
                    ParentElement = _tdComplianceInvestPercentageAmendmentRBCell,
                };
                // As in the cell, the div is stored in its field before the radio initializer
                // runs, so the radio's ParentElement points to this div.
                _tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceInvestPercentageAmendmentRBCellComplianceInvestPercentageAmendmentRBDivComplianceInvestPercentageAmendmentRBElement();
                _tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDiv.ChildElements.Add(_tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDivRdbComplianceInvestPercentageAmendmentRB);
                this.AddViewElementInstance("ComplianceInvestPercentageAmendmentRBCellComplianceInvestPercentageAmendmentRBDiv", _tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDiv);
            }
		}
		/// <summary>
        /// Creates the rdbComplianceInvestPercentageAmendmentRB instance.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageAmendmentRBCellComplianceInvestPercentageAmendmentRBDivComplianceInvestPercentageAmendmentRBElement()
        {
            if (_tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDivRdbComplianceInvestPercentageAmendmentRB == null)
            {
                #region Help Text
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same string.
                var helpText = new StringValueWrapper("% of advance payment");
                #endregion
                // ValueNode is a lambda and reads the model when it is called, but IsEnabled is
                // computed once here. It is true only when the check node is enabled and
                // ComplianceInvestment has a value equal to true.
                _tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDivRdbComplianceInvestPercentageAmendmentRB = new MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceInvestPercentageAmendmentRBCell_divComplianceInvestPercentageAmendmentRBDiv_rdbComplianceInvestPercentageAmendmentRB")
                {
                    Controller = this,
                    Id = "tdComplianceInvestPercentageAmendmentRBCell_divComplianceInvestPercentageAmendmentRBDiv_rdbComplianceInvestPercentageAmendmentRB",
                    Name = "ComplianceInvestPercentageAmendmentRB",
                    ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck,
                    IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.IsEnabled && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.Value == true,
                    ParentElement = _tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDiv,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    Value = new StringValueWrapper("true"),
                };
                // This branch runs only when Text is a StringFormatValueWrapper. The plain
                // StringValueWrapper assigned above is used as it stands.
                if (_tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDivRdbComplianceInvestPercentageAmendmentRB.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var format     = _tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDivRdbComplianceInvestPercentageAmendmentRB.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values)
                    {
                        // Each format value becomes an entry with an empty AttributeName; a value
                        // whose HasValue is false yields an empty string. For example, values "10"
                        // and one with no value give [{"", "10"}, {"", ""}].
                        valuesList.Add(new { AttributeName = string.Empty, AttributeValue = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, so the
                    // page receives the format values alongside the text.
                    _tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDivRdbComplianceInvestPercentageAmendmentRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                // Clicking submits the form by Ajax to ComplianceInvestPercentageChanged in this
                // controller's own area and controller. BypassFormSubmit is false, so the form
                // data is sent, and BlockForm blocks the form while the request runs.
                _tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDivRdbComplianceInvestPercentageAmendmentRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ComplianceInvestPercentageChanged"
                    , UseAjax    = true , BlockForm = true,
                }
                );;
                // The node id is attached only when both optional levels have values and the check
                // node is non-null and enabled. The cast to object makes the null test a plain
                // reference comparison that no overloaded == can change.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && (object) Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.IsEnabled)
                {
                    var tempNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck);
                    // Naming the identifier after the radio's Id ties the model node to this
                    // element. Any change to the Id must be matched here.
                    tempNodeId.Name = "tdComplianceInvestPercentageAmendmentRBCell_divComplianceInvestPercentageAmendmentRBDiv_rdbComplianceInvestPercentageAmendmentRB";
                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.NodeId = tempNodeId;
                }
                // The service action configuration for the
                // ChangeRequestSettingsForAmendmentSupport.ComplianceInvestPercentageChanged key
                // is looked up and applied to the radio button before it is registered.
                this.GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.ComplianceInvestPercentageChanged", }, _tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDivRdbComplianceInvestPercentageAmendmentRB);
                this.AddViewElementInstance("ComplianceInvestPercentageAmendmentRBCellComplianceInvestPercentageAmendmentRBDivComplianceInvestPercentageAmendmentRB", _tdComplianceInvestPercentageAmendmentRBCellDivComplianceInvestPercentageAmendmentRBDivRdbComplianceInvestPercentageAmendmentRB);
            }
		}
        /// <summary>
        /// Creates the tdComplianceInvestPercentageAmendmentFieldCell instance.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageAmendmentFieldCellElement()
        {
            // This cell follows the same build-once pattern as the radio cell and is placed in the
            // same row.
            if (_tdComplianceInvestPercentageAmendmentFieldCell == null)
            {
                _tdComplianceInvestPercentageAmendmentFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceInvestPercentageAmendmentFieldCell",
                    ParentElement = _trComplianceInvestPercentageAmendmentRow,
                };
                _tdComplianceInvestPercentageAmendmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The field element's initializer must run first so that its field is set before
                // it is added to this cell's children.
                InitializeComplianceInvestPercentageAmendmentFieldElement();
                _tdComplianceInvestPercentageAmendmentFieldCell.ChildElements.Add(_nbxComplianceInvestPercentageAmendmentField);
                // The key again drops the "td" prefix of the element Id.
                this.AddViewElementInstance("ComplianceInvestPercentageAmendmentFieldCell", _tdComplianceInvestPercentageAmendmentFieldCell);
            }
		}
		#endregion
	}
}
