/*
 * Builds, on demand, the view elements for part of an amendment settings page: two buttons that
 * post to controller actions over Ajax, and a table row holding a label cell and a Yes/No radio
 * group bound to the model's CompanyRegisterInSIIF node. Each initializer does its work only while
 * its backing field is null: it creates the element, stores it in that field, wires any click
 * triggers and registers it by name through AddViewElementInstance, so later calls reuse the first
 * instance. The row initializer builds its cells in order, and each cell builds its child, so the
 * row and cells are assigned to their fields before the children that name them as ParentElement
 * are created. Plain property values such as IsEnabled are read from Model once, at creation,
 * while DelegateValueWrapper and lambda values are evaluated later, whenever the library invokes
 * them.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Models;
using AlneDex.BLTemplate.Mvc.Sourcing.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Navigation;
using AlneDex.Mvc.Community.Configuration;
using AlneDex.Mvc.Community.Marketplace;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Common;
using AlneDex.Mvc.Community.Models.Configuration;
using AlneDex.Mvc.Community.Resources;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ReferenceData;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Constants;
using Fenlalio.ReferenceData.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {
			
		/// <summary>
		/// The visibility delegate always yields false, whatever the model holds. IsEnabled is
		/// computed once from BudgetSettingsEditable and falls back to false when the node or its
		/// inner value is null, so a missing setting leaves the button disabled.
		/// </summary>
		public virtual void InitializeValidateSPGRIntegrationButtonElement() { 
		 	if(_btnValidateSPGRIntegrationButton == null ) { 
			 				
				 			// One wrapper feeds HelpText, Title and Text, so all three carry the
				 			// same string.
				 			StringValueWrapper _btnValidateSPGRIntegrationButtonHelpText2157935206 = new StringValueWrapper("Validate");

				 			var self = this;
								
				var tmpLocal2 = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnValidateSPGRIntegrationButton") { 
				 	Controller = this,
				 	Id = @"btnValidateSPGRIntegrationButton",
					CssClass = @"pull-right btn btn-secondary btn-sm", 	
				 		IsVisible = new DelegateValueWrapper<Boolean?>(() => false),
					IsEnabled = Model.BudgetSettingsEditable!=null && Model.BudgetSettingsEditable.Value!=null ? Model.BudgetSettingsEditable.Value.Value : false, 	
									ParentElement = _divSPGRIntegrationActionsDiv,
									HelpText = _btnValidateSPGRIntegrationButtonHelpText2157935206,
									Title = _btnValidateSPGRIntegrationButtonHelpText2157935206,
									Text = _btnValidateSPGRIntegrationButtonHelpText2157935206
				}; 
				 				    
				// Stored in the field before triggers are added, so the null check above sees it
				// on any later call.
				self._btnValidateSPGRIntegrationButton = tmpLocal2;
				// Only a StringFormatValueWrapper carries sentence values, so the plain wrapper
				// assigned above skips this block. For format text, each argument becomes a pair
				// with an empty Key, and an argument without a value becomes an empty string; for
				// example two arguments, one of them unset, give two pairs, the second with an
				// empty Value, serialized into data-sentencevalues.
				if(_btnValidateSPGRIntegrationButton.Text is StringFormatValueWrapper) { 
					List<Object> tmpArgs34  = new List<object>();						      
					var tmpSentence = _btnValidateSPGRIntegrationButton.Text as StringFormatValueWrapper;
					foreach (var tmpArg in tmpSentence.Values) { 
						tmpArgs34.Add(new {Key = string.Empty, Value=tmpArg.HasValue ? tmpArg.Value : string.Empty});
					}
					_btnValidateSPGRIntegrationButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpArgs34);
				}		
				// A click sends an Ajax postback to ValidateSPGRIntegrationInformation on this
				// controller's own area and controller name, with the form blocked while the
				// request runs.
				_btnValidateSPGRIntegrationButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
						AreaName = this.AreaName,
						ControllerName = this.ControllerName, 
						BypassFormSubmit = false, 
						ActionName = "ValidateSPGRIntegrationInformation", 
						UseAjax=true,
						BlockForm=true
					});
					// The service action key is passed together with the button to
					// GetServiceActionConfiguration before the button is registered under the name
					// ValidateSPGRIntegrationButton.
					GetServiceActionConfiguration(new []{"ChangeRequestSettingsForAmendmentSupport.ValidateSPGRIntegrationInformation"}, _btnValidateSPGRIntegrationButton);
					AddViewElementInstance("ValidateSPGRIntegrationButton", _btnValidateSPGRIntegrationButton);
			}
			
		}
		
		/// <summary>
		/// Follows the same steps as the Validate button but sets no IsVisible override and posts
		/// to GetSPGRIntegrationInformation; its enabled state likewise follows
		/// BudgetSettingsEditable, with false when that node or its value is null.
		/// </summary>
		public virtual void InitializeSPGRIntegrationButtonElement() { 
		 	if(_btnSPGRIntegrationButton == null ) { 
			 				
				 			StringValueWrapper _btnSPGRIntegrationButtonHelpText94343710 = new StringValueWrapper("Consult GRS");

				 			var self = this;
								
				var tmpLocal5 = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnSPGRIntegrationButton") { 
				 	Controller = this,
				 	Id = @"btnSPGRIntegrationButton",
					CssClass = @"pull-right btn btn-secondary btn-sm", 	
				 		IsEnabled = Model.BudgetSettingsEditable!=null && Model.BudgetSettingsEditable.Value!=null ? Model.BudgetSettingsEditable.Value.Value : false, 	
									ParentElement = _divSPGRIntegrationActionsDiv,
									HelpText = _btnSPGRIntegrationButtonHelpText94343710,
									Title = _btnSPGRIntegrationButtonHelpText94343710,
									Text = _btnSPGRIntegrationButtonHelpText94343710
				}; 
				 				    
				// Assigned before the click trigger is wired, so a repeated call finds the field
				// set and returns without adding a second trigger.
				self._btnSPGRIntegrationButton = tmpLocal5;
				if(_btnSPGRIntegrationButton.Text is StringFormatValueWrapper) { 
					List<Object> tmpArgs37  = new List<object>();						      
					var tmpSentence = _btnSPGRIntegrationButton.Text as StringFormatValueWrapper;
					foreach (var tmpArg in tmpSentence.Values) { 
						tmpArgs37.Add(new {Key = string.Empty, Value=tmpArg.HasValue ? tmpArg.Value : string.Empty});
					}
					_btnSPGRIntegrationButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpArgs37);
				}		
				// The postback targets GetSPGRIntegrationInformation through Ajax and blocks the
				// form until it completes.
				_btnSPGRIntegrationButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
						AreaName = this.AreaName,
						ControllerName = this.ControllerName, 
						BypassFormSubmit = false, 
						ActionName = "GetSPGRIntegrationInformation", 
						UseAjax=true,
						BlockForm=true
					});
					GetServiceActionConfiguration(new []{"ChangeRequestSettingsForAmendmentSupport.GetSPGRIntegrationInformation"}, _btnSPGRIntegrationButton);
					AddViewElementInstance("SPGRIntegrationButton", _btnSPGRIntegrationButton);
			}
			
		}
		
		/// <summary>
		/// Visibility is a delegate, so CompanyRegisterInSIIF.IsVisible is read each time the
		/// delegate is evaluated rather than fixed when the row is created.
		/// </summary>
		public virtual void InitializeCompanyRegisteredInSIIFRowElement() { 
		 	if(_trCompanyRegisteredInSIIFRow == null ) { 
						
				var self = this;
				// The row goes into its field before any cell is built, because each cell
				// initializer reads this field as its ParentElement.
				self._trCompanyRegisteredInSIIFRow = new MVCViewTableRow(null) {
				 	Controller = this,
				 	Id = @"trCompanyRegisteredInSIIFRow",
									IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.CompanyRegisterInSIIF.IsVisible),
					ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable
				}; 
				
				// Cells are added in the order 1, 2, 3, each right after its initializer has
				// filled the field; if a cell already exists, its initializer does nothing and
				// that existing instance is added.
				_trCompanyRegisteredInSIIFRow.Cells = new MVCViewTableCellCollection();
				
				InitializeCompanyRegisteredInSIIFRowCell1Element();
				_trCompanyRegisteredInSIIFRow.Cells.Add(_trCompanyRegisteredInSIIFRowTdCell1);
				InitializeCompanyRegisteredInSIIFRowCell2Element();
				_trCompanyRegisteredInSIIFRow.Cells.Add(_trCompanyRegisteredInSIIFRowTdCell2);
				InitializeCompanyRegisteredInSIIFRowCell3Element();
				_trCompanyRegisteredInSIIFRow.Cells.Add(_trCompanyRegisteredInSIIFRowTdCell3);
									AddViewElementInstance("CompanyRegisteredInSIIFRow", _trCompanyRegisteredInSIIFRow);
			}
			
		}
		
		/// <summary>
		/// Creates the left cell with the Label CSS class and places the label element inside it.
		/// </summary>
		public virtual void InitializeCompanyRegisteredInSIIFRowCell1Element() { 
		 	if(_trCompanyRegisteredInSIIFRowTdCell1 == null ) { 
									var self = this;
				var tmpLocal8 = new MVCViewTableCell(null) {
				 	Controller = this,
				 	Id = @"trCompanyRegisteredInSIIFRow_tdCell1",
					CssClass = @"Label", 	
					ParentElement = _trCompanyRegisteredInSIIFRow
				}; 
				    
				// Set before the label is initialized, since the label reads this field as its
				// ParentElement.
				self._trCompanyRegisteredInSIIFRowTdCell1 = tmpLocal8;
				_trCompanyRegisteredInSIIFRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCompanyRegisteredInSIIFLabelElement();
				_trCompanyRegisteredInSIIFRowTdCell1.ChildElements.Add(_lblCompanyRegisteredInSIIFLabel);
									AddViewElementInstance("CompanyRegisteredInSIIFRowCell1", _trCompanyRegisteredInSIIFRowTdCell1);
			}
			
		}
		
		/// <summary>
		/// The label text is a fixed plain string, so the sentence-values block below is skipped
		/// for it.
		/// </summary>
		public virtual void InitializeCompanyRegisteredInSIIFLabelElement() { 
		 	if(_lblCompanyRegisteredInSIIFLabel == null ) { 
			 				
				 			StringValueWrapper _lblCompanyRegisteredInSIIFLabelText188187803 = new StringValueWrapper("Company registered in SIIF?");

				 			var self = this;
								
				var tmpLocal11 = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblCompanyRegisteredInSIIFLabel") { 
				 	Controller = this,
				 	Id = @"lblCompanyRegisteredInSIIFLabel",
					ParentElement = _trCompanyRegisteredInSIIFRowTdCell1,
									HelpText = _lblCompanyRegisteredInSIIFLabelText188187803,
									Title = _lblCompanyRegisteredInSIIFLabelText188187803,
					Text = _lblCompanyRegisteredInSIIFLabelText188187803 
				}; 
				
				// Stored before the format check so the later checks and the registration all work
				// on the same instance.
				self._lblCompanyRegisteredInSIIFLabel = tmpLocal11;
				if(_lblCompanyRegisteredInSIIFLabel.Text is StringFormatValueWrapper) { 
					List<Object> tmpArgs40  = new List<object>();						      
					var tmpSentence = _lblCompanyRegisteredInSIIFLabel.Text as StringFormatValueWrapper;
					foreach (var tmpArg in tmpSentence.Values) { 
						tmpArgs40.Add(new {Key = string.Empty, Value=tmpArg.HasValue ? tmpArg.Value : string.Empty});
					}
					_lblCompanyRegisteredInSIIFLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpArgs40);
				}		
				AddViewElementInstance("CompanyRegisteredInSIIFLabel", _lblCompanyRegisteredInSIIFLabel);
			}
			
		}
		
		/// <summary>
		/// Creates the right cell with the Field CSS class and places the radio group inside it.
		/// </summary>
		public virtual void InitializeCompanyRegisteredInSIIFRowCell2Element() { 
		 	if(_trCompanyRegisteredInSIIFRowTdCell2 == null ) { 
									var self = this;
				var tmpLocal14 = new MVCViewTableCell(null) {
				 	Controller = this,
				 	Id = @"trCompanyRegisteredInSIIFRow_tdCell2",
					CssClass = @"Field", 	
					ParentElement = _trCompanyRegisteredInSIIFRow
				}; 
				    
				// Assigned before the radio group is built so the cell exists when its child is
				// added.
				self._trCompanyRegisteredInSIIFRowTdCell2 = tmpLocal14;
				_trCompanyRegisteredInSIIFRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCompanyRegisteredInSIIFValueElement();
				_trCompanyRegisteredInSIIFRowTdCell2.ChildElements.Add(_rdbgCompanyRegisteredInSIIFValue);
				AddViewElementInstance("CompanyRegisteredInSIIFRowCell2", _trCompanyRegisteredInSIIFRowTdCell2);
			}
			
		}
		
		/// <summary>
		/// ValueNode is a lambda, so Model.CompanyRegisterInSIIF is looked up each time it is
		/// invoked, while IsEnabled is read from the node once, here.
		/// </summary>
		public virtual void InitializeCompanyRegisteredInSIIFValueElement() { 
		 	if(_rdbgCompanyRegisteredInSIIFValue == null ) { 
			 				
				 			// This empty wrapper is used only as help text and title; the visible
				 			// item texts come from the item creator below.
				 			StringValueWrapper _rdbgCompanyRegisteredInSIIFValueDisplayValue1114186911 = new StringValueWrapper("");

				 			var self = this;
								
				var tmpLocal17 = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgCompanyRegisteredInSIIFValueFalseText") { 
				 	Controller = this,
				 	Id = @"rdbgCompanyRegisteredInSIIFValue",
					Name = @"rdbgCompanyRegisteredInSIIFValue",
									ValueNode = () => Model.CompanyRegisterInSIIF,
					IsEnabled = Model.CompanyRegisterInSIIF.IsEnabled,
									HelpText = _rdbgCompanyRegisteredInSIIFValueDisplayValue1114186911,
									Title = _rdbgCompanyRegisteredInSIIFValueDisplayValue1114186911 
				}; 
				 				    
				self._rdbgCompanyRegisteredInSIIFValue = tmpLocal17;
				// Each click posts through Ajax to UpdateCompanyRegisterInSIIFAmendment with one
				// argument, value, whose element is resolved through a lambda when the trigger
				// runs, giving the radio group's current selection.
				_rdbgCompanyRegisteredInSIIFValue.OnClick.Add(new MVCViewElementPostBackTrigger() {
						AreaName = this.AreaName,
						ControllerName = this.ControllerName, 
						BypassFormSubmit = false, 
						ActionName = "UpdateCompanyRegisterInSIIFAmendment", 
						UseAjax=true,
						BlockForm=true,
						Arguments = new MVCViewArgumentCollection()					{
							{"value",  new MVCViewFormElementArgumentValue(){	Element = () => _rdbgCompanyRegisteredInSIIFValue }}
						}
					});
				// The boolean creator builds the two choices, Yes and No, each with its own
				// resource key, bound to the same model node.
				_rdbgCompanyRegisteredInSIIFValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgCompanyRegisteredInSIIFValue, Model.CompanyRegisterInSIIF, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgCompanyRegisteredInSIIFValueTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgCompanyRegisteredInSIIFValueFalseText"); 
				
				// A node identifier named after the group's Name is attached only when the node
				// exists and is enabled; a null or disabled node keeps whatever NodeId it already
				// had.
				if( (Model.CompanyRegisterInSIIF != null) && Model.CompanyRegisterInSIIF.IsEnabled) {
					var myTmpArg42 =  new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CompanyRegisterInSIIF);
    					
			         			myTmpArg42.Name = "rdbgCompanyRegisteredInSIIFValue";
			         Model.CompanyRegisterInSIIF.NodeId = myTmpArg42;
				} 
				// Besides being registered, the group is placed in ViewData under its id, and its
				// service action configuration is fetched before registration.
				ViewData["rdbgCompanyRegisteredInSIIFValue"] = _rdbgCompanyRegisteredInSIIFValue;
				GetServiceActionConfiguration(new []{"ChangeRequestSettingsForAmendmentSupport.UpdateCompanyRegisterInSIIFAmendment"}, _rdbgCompanyRegisteredInSIIFValue);
				AddViewElementInstance("CompanyRegisteredInSIIFValue", _rdbgCompanyRegisteredInSIIFValue);
			}
			
		}
	}
}
