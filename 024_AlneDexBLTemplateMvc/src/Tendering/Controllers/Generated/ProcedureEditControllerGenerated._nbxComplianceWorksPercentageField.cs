/*
 * Lazily builds two parts of the procedure edit view: a radio button for the compliance-works
 * percentage option, and the table cell that holds the percentage numeric box. Each initializer
 * creates its element only while its backing field is null, wires it to this controller and its
 * parent element, and registers it through AddViewElementInstance. The radio button also reads and
 * tags nodes of Model.CurrentRequest's financial settings, and clicking it posts back by AJAX to
 * the ComplianceWorksPercentageChanged action.
 */
using System;
using System.Web.Mvc;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Controller

	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
	{
                /// <summary>
                /// Numeric box for the percentage value; the cell initializer adds it as the cell's
                /// only child after calling InitializeComplianceWorksPercentageFieldElement.
                /// </summary>
                protected MvcViewNumericBox _nbxComplianceWorksPercentageField;

                

        public virtual void InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivComplianceWorksPercentageRBElement() {
            var textValue = new StringValueWrapper("% of contract value");
            #region Actions
            // Creates the radio button at most once; if the model chain below is incomplete the
            // field stays null, so a later call can still build it.
            if(_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB == null) {
                if (Model != null && Model.CurrentRequest != null && Model.CurrentRequest.Value != null &&  Model.CurrentRequest.Value.FinancialSettings != null && Model.CurrentRequest.Value.FinancialSettings.Value != null)
                {
                    // Enabled only when the check node is enabled and ComplianceWorksQuality holds
                    // true; an empty or false quality value leaves the option disabled.
                    _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv_rdbComplianceWorksPercentageRB") 
                    {
                        Controller = this,
                        Id = "tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv_rdbComplianceWorksPercentageRB",
                        Name = "ComplianceWorksPercentageRB",
                        ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck,
                        IsEnabled = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.IsEnabled &&  Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue &&  Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value,
                        ParentElement = _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv,
                        HelpText = textValue,
                        Title = textValue,
                        Text = textValue,
                        Value = new StringValueWrapper(true.ToString().ToLower())
                    };
                    // When the text is a format wrapper, its values are written to a
                    // data-sentencevalues attribute as JSON prefix/value pairs, with an empty
                    // prefix and an empty string for any value that has none.
                    if(this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB.Text is StringFormatValueWrapper) {
                        var stringFormatValueWrapperSentence = this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB.Text as StringFormatValueWrapper;
                        var listOfObjects = new List<object>();
                        foreach(StringValueWrapper itemValue in stringFormatValueWrapperSentence.Values) {
                            listOfObjects.Add(new {prefix=string.Empty,value=itemValue.HasValue ? itemValue.Value : string.Empty});
                        }

                        _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfObjects);

                    }
                    // The postback blocks the form while the AJAX call runs and does not bypass
                    // form submission, so the current form values go with it.
                    _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB.OnClick.Add(new MVCViewElementPostBackTrigger 
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "ComplianceWorksPercentageChanged",
                        UseAjax = true,
                        BlockForm = true
                    });
                    // Tags the check node with an identifier named after this element's Id,
                    // linking the model node to the rendered control, but only while the node is
                    // enabled.
                    if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck != null &&  Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.IsEnabled) {
                        var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck);
                        nodeIdentifier.Name = "tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv_rdbComplianceWorksPercentageRB";
                         Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.NodeId = nodeIdentifier;
                    }
                    // Passes the ComplianceWorksPercentageChanged service action key to
                    // GetServiceActionConfiguration together with the radio button.
                    GetServiceActionConfiguration(new string []{"ProcedureEdit.ComplianceWorksPercentageChanged"}, this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB);

                     // Registered under a key without the td/div/rdb prefixes, so lookups must use
                     // this key rather than the element's Id.
                     AddViewElementInstance("ComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivComplianceWorksPercentageRB", this._tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB);

                }
            }
            #endregion Actions
        }

        public virtual void InitializeComplianceWorksPercentageFieldCellElement() {
            #region Actions
            // Same once-only guard as the radio button, but with no model precondition, so the
            // cell is always created on the first call.
            if(_tdComplianceWorksPercentageFieldCell == null) {
                this._tdComplianceWorksPercentageFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceWorksPercentageFieldCell",
                    ParentElement = _trComplianceWorksPercentageRow
                };

                // Starts the cell with a fresh child collection so the numeric box is its only
                // child.
                this._tdComplianceWorksPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Runs before the Add below so the numeric box field has been initialized by then.
                InitializeComplianceWorksPercentageFieldElement();

                this._tdComplianceWorksPercentageFieldCell.ChildElements.Add(this._nbxComplianceWorksPercentageField);
                AddViewElementInstance("ComplianceWorksPercentageFieldCell", this._tdComplianceWorksPercentageFieldCell);
            }
            #endregion Actions
        }
    }
	#endregion Controller
}
