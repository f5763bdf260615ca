/*
 * Builds two elements of the compliance wages percentage row on the procedure edit form: a radio
 * button labelled "% of contract value" bound to the model's ComplianceWagesPercentageCheck node,
 * and a table cell that holds the percentage numeric box. Each initializer creates its element
 * only while the backing field is null, links it to its parent element and registers it with
 * AddViewElementInstance. The radio button is enabled only when the check node is enabled and
 * ComplianceWages holds true. Clicking it posts the form back by Ajax to the
 * ComplianceWagesPercentageChanged action.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
		/// <summary>
		/// Numeric box that the field cell adds to its children right after calling
		/// InitializeComplianceWagesPercentageFieldElement, so that call must leave this field
		/// assigned for the cell to contain the box.
		/// </summary>
		protected MvcViewNumericBox _nbxComplianceWagesPercentageField;


        #region Areas
        #endregion
        #region Controllers
        
        #endregion


        #region Elements
        public virtual void InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivComplianceWagesPercentageRBElement()
        {
			// Builds the radio button only once; later calls leave the existing instance, its
			// trigger and its registration unchanged.
			if(_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB==null){
				var titleValueWrapper = new StringValueWrapper("% of contract value");
				_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv_rdbComplianceWagesPercentageRB")
					{
						Controller = this,
						Id = "tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv_rdbComplianceWagesPercentageRB",
                        Name = "ComplianceWagesPercentageRB",
                        
                        ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck, 
                        IsEnabled = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.IsEnabled && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWages.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWages.Value.Value,
                        
						ParentElement =  _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv,
						HelpText = titleValueWrapper,
						Title = titleValueWrapper,
						Text = titleValueWrapper,
						Value = new StringValueWrapper("true")
					};
				 // When the label is a format wrapper, each of its values goes into the
				 // data-sentencevalues attribute as a fieldName and fieldValue pair, and a value
				 // without content is written as an empty string.
				 if (_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValues = new List<Object>();
                        var sentenceExpression = _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Text as StringFormatValueWrapper;
                        foreach (var value in sentenceExpression.Values)
                        {
                            sentenceValues.Add(new { fieldName = "", fieldValue = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                        }
                        _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
				  			     // With BypassFormSubmit false and BlockForm true, a click submits
				  			     // the form through Ajax to ComplianceWagesPercentageChanged and
				  			     // blocks the form while the request runs.
				  			     _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.OnClick.Add(	new MVCViewElementPostBackTrigger
					{
					    AreaName = AreaName,
						ControllerName = ControllerName,
                        BypassFormSubmit = false,          
						ActionName = "ComplianceWagesPercentageChanged",
						UseAjax = true,
						BlockForm = true
					});
                    
				// The node id is set only when the request, its financial settings and an enabled
				// check node are all present.
				if(Model.CurrentRequest.HasValue &&  Model.CurrentRequest.Value.FinancialSettings.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.IsEnabled){ 
					// Gives the model node a name equal to the radio button's Id, which links the
					// bound value to this element.
					MVCViewElementNodeIdentifier fullName = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck);
					fullName.Name = "tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv_rdbComplianceWagesPercentageRB";
					Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.NodeId = fullName;
				}
				// Passes the same ProcedureEdit.ComplianceWagesPercentageChanged action name that
				// the click trigger targets.
				GetServiceActionConfiguration(new string[]{"ProcedureEdit.ComplianceWagesPercentageChanged"}, _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB);
						// The registration key differs from the element Id, so lookups must use
						// this key.
						AddViewElementInstance("ComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivComplianceWagesPercentageRB",
                     _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB);
				}

        }
        public virtual void InitializeComplianceWagesPercentageFieldCellElement()
        {
			// Runs only once, like the radio button initializer, so the cell and its child list
			// are built a single time.
			if(_tdComplianceWagesPercentageFieldCell==null){
				_tdComplianceWagesPercentageFieldCell = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tdComplianceWagesPercentageFieldCell",
						ParentElement =  _trComplianceWagesPercentageRow
					};
				// The child collection must exist before the numeric box is added to it two steps
				// later.
				_tdComplianceWagesPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run before the Add below, otherwise the cell would receive whatever the box
				// field holds at this point, possibly null.
				InitializeComplianceWagesPercentageFieldElement();
				_tdComplianceWagesPercentageFieldCell.ChildElements.Add( _nbxComplianceWagesPercentageField);
				AddViewElementInstance("ComplianceWagesPercentageFieldCell",_tdComplianceWagesPercentageFieldCell);
				}
		}


        #endregion
    }
}
