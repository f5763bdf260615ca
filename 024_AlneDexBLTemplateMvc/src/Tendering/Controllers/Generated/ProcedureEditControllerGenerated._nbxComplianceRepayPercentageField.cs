/*
 * Builds, on first use, two view elements of the procedure edit form's compliance repayment
 * section: a radio button whose enabled state follows the request's financial settings, and a
 * table cell that holds the percentage numeric box. Each initializer is guarded by a null check on
 * its backing field, so repeated calls reuse the element already built. The controller keeps each
 * new element in its field, links it to a parent element, and passes it to AddViewElementInstance
 * under a fixed key.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
	public  abstract partial class ProcedureEditControllerGenerated  : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Numeric box placed into the percentage field cell;
		/// InitializeComplianceRepayPercentageFieldElement runs before it is added.
		/// </summary>
		protected MvcViewNumericBox _nbxComplianceRepayPercentageField;
		
		public virtual void InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivComplianceRepayPercentageRBElement()
		{
			// The field stays non-null once assigned, so any later call does nothing and returns
			// the existing radio button.
			if(_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB == null)
			{
				var propertyValue = new StringValueWrapper("% of advance payment");
				var currentController = this;
				// The radio is enabled only when the check node is enabled and ComplianceRepayment
				// has a true value; for example, a null ComplianceRepayment leaves it disabled
				// even if the check node is enabled. Help text, title and label all share one
				// wrapper, and the submitted value is the string "true".
				MVCViewRadioButton complianceRepayPercentageRBElement = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceRepayPercentageRB"){ Controller = this, Id = "tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceRepayPercentageRB",Name="ComplianceRepayPercentageRB", ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck, 
				IsEnabled = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.IsEnabled
					&& Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayment.HasValue &&
					Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value,ParentElement = _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv,
				HelpText = propertyValue, Title = propertyValue, Text = propertyValue,	
							Value = new StringValueWrapper("true"),				
								};
				// Stored before the later steps, because the attribute, trigger, service
				// configuration and registration steps all read the field rather than the local
				// variable.
				currentController._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB = complianceRepayPercentageRBElement;
										
										// Only format-wrapper text gets this attribute: each
										// format value becomes an entry with an empty key, and a
										// missing value becomes an empty string, all serialized as
										// JSON into data-sentencevalues.
										if(_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB.Text is StringFormatValueWrapper)
                                        {
                                            var dataSentenceValues = new List<object>();
                                            StringFormatValueWrapper propValue = (_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB.Text as StringFormatValueWrapper);
                                            foreach (IValueWrapper<string> sentenceValue in propValue.Values)
                                            {
                                                dataSentenceValues.Add(new
                                                {
                                                    key = string.Empty,
                                                    value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                                                });
                                            }
                                            _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB.
                                            Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                                        }
                                        
				// Clicking posts back by AJAX to the ComplianceRepayPercentageChanged action in
				// this area and controller, submitting the form and blocking it while the request
				// runs.
				_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB.OnClick.Add(new MVCViewElementPostBackTrigger() 
				{  
					AreaName = AreaName,                    
					ControllerName = ControllerName, 
					BypassFormSubmit = false,
					
					ActionName="ComplianceRepayPercentageChanged",UseAjax=true,BlockForm=true 
				}
				                                         );
													   
				// Checks each level for a value and the node for null before writing to the model,
				// and tags the node only while it is enabled.
				if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue 
				
					&& !ReferenceEquals(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck,null) 
					
					&& Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.IsEnabled)
				{
						MVCViewElementNodeIdentifier complianceRepayPercentageRBElementModelId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck);
						// The identifier's name matches the radio's Id, which links the model node
						// to this element.
						complianceRepayPercentageRBElementModelId.Name = "tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceRepayPercentageRB"; 
					Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.NodeId = complianceRepayPercentageRBElementModelId;
				}
					
                // Service action configuration is looked up for the same action name that the
                // click trigger posts to.
                GetServiceActionConfiguration(new[] { "ProcedureEdit.ComplianceRepayPercentageChanged" }, _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB);
				AddViewElementInstance("ComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivComplianceRepayPercentageRB",_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB);
			}
		}
		
		
		
		public virtual void InitializeComplianceRepayPercentageFieldCellElement()
		{
			// Null guard: the cell and its child are built once, and later calls do nothing.
			if(_tdComplianceRepayPercentageFieldCell == null)
			{
				var currentController = this;
				currentController._tdComplianceRepayPercentageFieldCell = new MVCViewTableCell(null){ Controller = this, Id = "tdComplianceRepayPercentageFieldCell",
							ParentElement = _trComplianceRepayPercentageRow
								};
				// The child collection is created here, before anything is added to it.
				_tdComplianceRepayPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run before the Add below: the Add reads _nbxComplianceRepayPercentageField
				// after this call, so reversing them would add whatever the field held before,
				// possibly null.
				InitializeComplianceRepayPercentageFieldElement();
				_tdComplianceRepayPercentageFieldCell.ChildElements.Add(_nbxComplianceRepayPercentageField);
										
				// The cell is registered only after its child has been added.
				AddViewElementInstance("ComplianceRepayPercentageFieldCell",_tdComplianceRepayPercentageFieldCell);
			}
		}
		
	}
}
