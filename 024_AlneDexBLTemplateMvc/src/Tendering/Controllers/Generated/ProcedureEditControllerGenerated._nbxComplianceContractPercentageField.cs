/*
 * Builds two parts of the procedure edit view for the compliance contract percentage: a radio
 * button that posts back when clicked, and a table cell holding the percentage numeric box. Each
 * initializer builds its element only while the backing field is still null, so repeat calls reuse
 * the existing instance. Each one registers its element under a string key through
 * AddViewElementInstance. The cell initializer builds the numeric box first and then adds it as
 * the cell's child.
 */
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Common.Models.Generated;
using AlneDex.Mvc.Marketplace.Procurement.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Enums;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Procurement.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Templating;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
        /// <summary>
        /// Numeric box for the percentage value; the field cell initializer adds it to the cell.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceContractPercentageField;
		
		public virtual void InitializeComplianceContractPercentageRBCellComplianceContractPercentageRBDivComplianceContractPercentageRBElement()
        {
            // The null check makes this initializer run its body at most once per controller
            // instance.
            if (_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB == null)
            {

				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// string.
				var compliancecontractpercentageHelpTextAndTitle = new StringValueWrapper("% of contract value");
				// ValueNode is a lambda, so the node is looked up when it is read, but IsEnabled
				// is worked out once here. For example, with the check node enabled but
				// ComplianceContract holding false, the button is built disabled.
				_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceContractPercentageRBCell_divComplianceContractPercentageRBDiv_rdbComplianceContractPercentageRB")
{
    Controller = this,
    Id = "tdComplianceContractPercentageRBCell_divComplianceContractPercentageRBDiv_rdbComplianceContractPercentageRB",
                    Name = "ComplianceContractPercentageRB",
					ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentageCheck,
					IsEnabled = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.IsEnabled && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.Value.Value,
					ParentElement = _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv,
					HelpText = compliancecontractpercentageHelpTextAndTitle,
					Title = compliancecontractpercentageHelpTextAndTitle,
					Text = compliancecontractpercentageHelpTextAndTitle
,
Value = new StringValueWrapper("true")
};
// Only a format wrapper carries sentence values to pass to the client.
if ((_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB.Text is StringFormatValueWrapper))
				{
					var objsValues = new List<Object>();
					var wrapper = (_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB.Text as StringFormatValueWrapper);
					
					foreach (var innerWrapper in wrapper.Values)
					{
						// Each inner value becomes an object with an empty Name; a value without
						// content is sent as an empty string.
						objsValues.Add(new {Name = string.Empty, IsEnabled = (innerWrapper.HasValue ? innerWrapper.Value : string.Empty)});
					}

					// The list is serialized into an HTML attribute so client script can read the
					// values.
					_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objsValues);
				}
				
				// A click posts back over Ajax to ComplianceContractPercentageChanged and blocks
				// the form while the request runs.
				_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    
					BypassFormSubmit = false,
					ActionName = "ComplianceContractPercentageChanged",
					UseAjax = true,
					BlockForm = true
,
});
// Each link in the chain is checked before the node is tagged, and a disabled check node is not
// tagged at all.
if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentageCheck != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentageCheck);
					// The node id name matches the radio button's Id, which ties the model node to
					// this element.
					nodeId.Name = "tdComplianceContractPercentageRBCell_divComplianceContractPercentageRBDiv_rdbComplianceContractPercentageRB";
					Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.NodeId = nodeId;
				}
				
                // Passes the service action key for the change handler together with the element
                // it applies to.
                GetServiceActionConfiguration(new string[] {"ProcedureEdit.ComplianceContractPercentageChanged"}, _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB);
                // The element is registered under a key without the "td" prefix its Id carries.
                AddViewElementInstance("ComplianceContractPercentageRBCellComplianceContractPercentageRBDivComplianceContractPercentageRB", _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB);
            }
        }
		
		public virtual void InitializeComplianceContractPercentageFieldCellElement()
        {
            if (_tdComplianceContractPercentageFieldCell == null)
            {
                // The cell starts with an empty child collection, so Add below has a list to fill.
                _tdComplianceContractPercentageFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceContractPercentageFieldCell",
                    ParentElement = _trComplianceContractPercentageRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                
				// Runs before the Add below, which adds whatever the numeric box field holds at
				// that point.
				InitializeComplianceContractPercentageFieldElement();
				
				_tdComplianceContractPercentageFieldCell.ChildElements.Add(_nbxComplianceContractPercentageField);
// Registered only after its child is attached, so the cell is complete when stored.
AddViewElementInstance("ComplianceContractPercentageFieldCell", _tdComplianceContractPercentageFieldCell);
            }
        }
		
    }
}
