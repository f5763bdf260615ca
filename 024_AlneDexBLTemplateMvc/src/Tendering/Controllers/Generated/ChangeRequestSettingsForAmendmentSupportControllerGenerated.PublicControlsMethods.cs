/*
 * Builds part of a view element tree for an amendment's financial settings, creating each element
 * only on first request. One branch is a 160px div inside a label cell that holds a radio button.
 * The other is a table cell inside a row that holds a number box. Each Initialize method checks
 * its backing field for null, creates the element tied to this controller and an already stored
 * parent field, fills its child collection through the next Initialize method, and registers the
 * element under a string key. If a parent field is still null when this runs, ParentElement is
 * stored as null.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Holders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SubViews;

using Fenlalio.BI.MvcLib.ViewElements;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary type="ControllerGenerated">
    /// Class used to handle the ChangeRequestSettingsForAmendment controller
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        #region Public Controls Methods

        /// <summary type="subviewSetup">
        /// Initializes the ComplianceOtherPercentageAmendmentLabelCellComplianceOtherPercentageAmendmentRBDiv
        /// element
        /// </summary>
        public virtual void InitializeComplianceOtherPercentageAmendmentLabelCellComplianceOtherPercentageAmendmentRBDivElement()
        {
            // The null check makes repeat calls reuse the existing div. Its child list, the radio
            // button and the registration are therefore set up only once.
            if (_tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDiv == null)
            {
                _tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "tdComplianceOtherPercentageAmendmentLabelCell_divComplianceOtherPercentageAmendmentRBDiv",
                    Width = new Unit("160px"),
                    ParentElement = _tdComplianceOtherPercentageAmendmentLabelCell
                };
                // The child collection exists before the radio initializer runs. The radio reads
                // this div field as its ParentElement, and the field is already assigned at that
                // point.
                _tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call must come before the Add below, because the radio field stays null
                // until this initializer has run.
                InitializeComplianceOtherPercentageAmendmentLabelCellComplianceOtherPercentageAmendmentRBDivComplianceOtherPercentageAmendmentRBElement();
                _tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDiv.ChildElements.Add(_tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDivRdbComplianceOtherPercentageAmendmentRB);
                // The registration key drops the td, div and rdb prefixes that the field name and
                // the element Id carry.
                AddViewElementInstance("ComplianceOtherPercentageAmendmentLabelCellComplianceOtherPercentageAmendmentRBDiv", _tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDiv);
            }
        }

        /// <summary>
        /// This can be called on its own or from the div initializer. Either way it builds the
        /// radio button once and later calls return without change.
        /// </summary>
        public virtual void InitializeComplianceOtherPercentageAmendmentLabelCellComplianceOtherPercentageAmendmentRBDivComplianceOtherPercentageAmendmentRBElement()
        {
            if (_tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDivRdbComplianceOtherPercentageAmendmentRB == null)
            {
                // A single wrapper instance is shared by the help text, the tooltip title and the
                // visible label text.
                var hlpDesc0 = new StringValueWrapper("% of contract value");
                // IsEnabled is computed once, here, from the model as it stands at creation. It is
                // true only when the check node is enabled and ComplianceOther has a value that is
                // itself true. Value "true" is what this radio submits when selected.
                _tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDivRdbComplianceOtherPercentageAmendmentRB = new MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceOtherPercentageAmendmentLabelCell_divComplianceOtherPercentageAmendmentRBDiv_rdbComplianceOtherPercentageAmendmentRB")
                {
                    Controller = this,
                    Id = "tdComplianceOtherPercentageAmendmentLabelCell_divComplianceOtherPercentageAmendmentRBDiv_rdbComplianceOtherPercentageAmendmentRB",
                    Name = "ComplianceOtherPercentageAmendmentRB",
                    ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck,
                    IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.IsEnabled && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.Value.Value,
                    ParentElement = _tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDiv,
                    HelpText = hlpDesc0,
                    Title = hlpDesc0,
                    Text = hlpDesc0,
                    Value = new StringValueWrapper("true")
                };
                // This branch runs only when the label text is a format wrapper. In that case its
                // placeholder values are written as JSON into a data-sentencevalues attribute for
                // the client.
                if (_tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDivRdbComplianceOtherPercentageAmendmentRB.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var format = _tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDivRdbComplianceOtherPercentageAmendmentRB.Text as StringFormatValueWrapper;
                    // Each entry has an empty GridDataKey, and a missing value becomes an empty
                    // string. For example, values 5 and an empty one give two entries, one with
                    // Value 5 and one with Value "".
                    foreach (var value in format.Values)
                        sentenceValues.Add(new
                        {
                            GridDataKey = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    _tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDivRdbComplianceOtherPercentageAmendmentRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click posts to ComplianceOtherPercentageChanged on this controller through
                // Ajax. Because BypassFormSubmit is false, the form is still submitted, and
                // BlockForm blocks the form while the request runs.
                _tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDivRdbComplianceOtherPercentageAmendmentRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ComplianceOtherPercentageChanged",
                    UseAjax = true,
                    BlockForm = true
                });
                // The model node is tagged with this radio's Id only when the amendment and its
                // financial settings have values and the check node is non-null and enabled.
                // Otherwise the node's NodeId is left unchanged.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck != null) && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.IsEnabled)
                {
                    var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck);
                    mvcViewElementNodeIdentifier.Name = "tdComplianceOtherPercentageAmendmentLabelCell_divComplianceOtherPercentageAmendmentRBDiv_rdbComplianceOtherPercentageAmendmentRB";
                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.NodeId = mvcViewElementNodeIdentifier;
                }
                // This looks up service action configuration for the same
                // ComplianceOtherPercentageChanged action that the click trigger targets, passing
                // this radio element.
                GetServiceActionConfiguration(new string[]
                {
                    "ChangeRequestSettingsForAmendmentSupport.ComplianceOtherPercentageChanged"
                }, _tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDivRdbComplianceOtherPercentageAmendmentRB);
                // The radio is registered after its trigger, NodeId and action configuration are
                // set, so the registered instance is complete.
                AddViewElementInstance("ComplianceOtherPercentageAmendmentLabelCellComplianceOtherPercentageAmendmentRBDivComplianceOtherPercentageAmendmentRB", _tdComplianceOtherPercentageAmendmentLabelCellDivComplianceOtherPercentageAmendmentRBDivRdbComplianceOtherPercentageAmendmentRB);
            }
        }

        /// <summary type="subviewSetup">
        /// Initializes the ComplianceOtherPercentageAmendmentFieldCell element
        /// </summary>
        public virtual void InitializeComplianceOtherPercentageAmendmentFieldCellElement()
        {
            // This uses the same create-once pattern as the div. The cell's parent is the row
            // field, which must already be initialized.
            if (_tdComplianceOtherPercentageAmendmentFieldCell == null)
            {
                _tdComplianceOtherPercentageAmendmentFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceOtherPercentageAmendmentFieldCell",
                    ParentElement = _trComplianceOtherPercentageAmendmentRow
                };
                _tdComplianceOtherPercentageAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The number box initializer runs before the Add so that its field holds an
                // element rather than null when it is added as a child.
                InitializeComplianceOtherPercentageAmendmentFieldElement();
                _tdComplianceOtherPercentageAmendmentFieldCell.ChildElements.Add(_nbxComplianceOtherPercentageAmendmentField);
                AddViewElementInstance("ComplianceOtherPercentageAmendmentFieldCell", _tdComplianceOtherPercentageAmendmentFieldCell);
            }
        }

        #endregion

    }
}
