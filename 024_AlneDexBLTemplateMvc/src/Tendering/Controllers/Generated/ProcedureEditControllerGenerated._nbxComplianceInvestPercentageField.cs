/*
 * Lazily builds two parts of the procedure edit form: a radio button bound to the
 * compliance-investment percentage check, and a table cell that holds the percentage numeric box.
 * Each initializer creates its element only while the backing field is still null. It then links
 * the element to a parent field set elsewhere and registers it through AddViewElementInstance
 * under a fixed key. The radio button posts back by Ajax to the ComplianceInvestPercentageChanged
 * action and writes a node identifier onto its model node. The cell initializer runs the numeric
 * box initializer first and then adds the resulting box as its child.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated base controller class for the ProcedureEdit view.
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
    /// <summary>
    /// Stays null until the numeric box initializer runs; the field cell adds whatever this field
    /// holds at that moment as its child.
    /// </summary>
    protected MvcViewNumericBox _nbxComplianceInvestPercentageField;


        /// <summary>
        /// Reads Model.CurrentRequest.Value and FinancialSettings.Value without checks while
        /// building, so both must hold values before this runs. The parent div field should be
        /// initialized first, or ParentElement is set to null.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRBCellComplianceInvestPercentageRBDivComplianceInvestPercentageRBElement()
        {
            //Check if the element is already initialized, and skip initialization if it is.

            if (_tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB == null)
            {
                // One wrapper is shared by the help text, title and label, so all three show the
                // same string.
                StringValueWrapper helpTextWrapper0 = new StringValueWrapper("% of advance payment");
                // ValueNode is a lambda, so the node is fetched each time it is read. IsEnabled is
                // computed once, here: it is true only when the check node is enabled and
                // ComplianceInvestment both has a value and that value is true. For example, an
                // enabled check with ComplianceInvestment unset gives a disabled button.
                _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceInvestPercentageRBCell_divComplianceInvestPercentageRBDiv_rdbComplianceInvestPercentageRB")
                {
                    Controller = this,
                    Id = "tdComplianceInvestPercentageRBCell_divComplianceInvestPercentageRBDiv_rdbComplianceInvestPercentageRB",
                    Name = "ComplianceInvestPercentageRB",
                    ValueNode = () =>
                                Model.CurrentRequest.Value.FinancialSettings
                                     .Value.ComplianceInvestPercentageCheck,
                    IsEnabled = Model.CurrentRequest.Value.FinancialSettings
                                     .Value.ComplianceInvestPercentageCheck.IsEnabled &&
                                Model.CurrentRequest.Value.FinancialSettings
                                    .Value.ComplianceInvestment
                                    .HasValue &&
                                Model.CurrentRequest.Value
                                    .FinancialSettings.Value
                                    .ComplianceInvestment.Value
                                    .Value,
                    ParentElement = _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv,
                    HelpText = helpTextWrapper0,
                    Title = helpTextWrapper0,
                    Text = helpTextWrapper0,
                    Value = new StringValueWrapper("true")
                };

                // Runs only when the label is a format wrapper. Each format value becomes an entry
                // with an empty Id and either its value or an empty string.
                if (_tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB.Text is StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    var strFormatWrapper = _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB.Text as StringFormatValueWrapper;
                    foreach (var value in strFormatWrapper.Values)
                    {
                        items.Add(new
                        {
                            Id = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The entries are serialized into the data-sentencevalues attribute in the
                    // same order as the format values.
                    _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }


                //Register triggers on the element
                _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                            {
                                AreaName = AreaName,
                                ControllerName = ControllerName,
                                BypassFormSubmit = false,
                                ActionName = @"ComplianceInvestPercentageChanged",
                                UseAjax = true,
                                BlockForm = true
                            });
                // Checks each level of the model path before writing, so no NodeId is set when the
                // request, the settings or the check node is missing, or when the check node is
                // disabled.
                if ((Model.CurrentRequest.HasValue) && 
                    (Model.CurrentRequest.Value.FinancialSettings.HasValue) && 
                    (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck != null) &&
                    (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.IsEnabled))
                {
                    var id = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck);
                    // Uses the same string as the element's Id, tying the model node to this radio
                    // button.
                    id.Name = "tdComplianceInvestPercentageRBCell_divComplianceInvestPercentageRBDiv_rdbComplianceInvestPercentageRB";
                    Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.NodeId = id;
                }

                // Looks up the service action configuration for the postback action, keyed as
                // ProcedureEdit.ComplianceInvestPercentageChanged, and applies it to this element.
                GetServiceActionConfiguration(new List<string>()
                    {
                        "ProcedureEdit.ComplianceInvestPercentageChanged"
                    }, _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB);
                AddViewElementInstance("ComplianceInvestPercentageRBCellComplianceInvestPercentageRBDivComplianceInvestPercentageRB", _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB);
            }
        }


        public virtual void InitializeComplianceInvestPercentageFieldCellElement()
        {
            //Check if the element is already initialized, and skip initialization if it is.

            if (_tdComplianceInvestPercentageFieldCell == null)
            {
                // The row field must already be set, since it becomes this cell's parent.
                _tdComplianceInvestPercentageFieldCell = new MVCViewTableCell() { Controller = this, Id = "tdComplianceInvestPercentageFieldCell", ParentElement = _trComplianceInvestPercentageRow };
                _tdComplianceInvestPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The box must be created before it is added. If the initializer leaves the field
                // null, null is added as the cell's child.
                InitializeComplianceInvestPercentageFieldElement();
                _tdComplianceInvestPercentageFieldCell.ChildElements.Add(_nbxComplianceInvestPercentageField);

                // Registration happens last, after the child is attached.
                AddViewElementInstance("ComplianceInvestPercentageFieldCell", _tdComplianceInvestPercentageFieldCell);
            }
        }

	}
}
