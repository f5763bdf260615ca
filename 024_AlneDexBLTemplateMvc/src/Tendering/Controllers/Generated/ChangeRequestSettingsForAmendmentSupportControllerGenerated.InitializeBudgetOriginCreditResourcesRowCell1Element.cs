/*
 * Builds, on demand, the view elements for one form row about credit resources: a label cell, a
 * cell with a Yes/No radio group bound to the amendment's CreditResourcesCheck node, and a third
 * field cell. Each Initialize method builds its element only while its backing field is null,
 * stores it there and registers it by name with AddViewElementInstance. Each cell method calls its
 * child's initializer and then adds the child field to its ChildElements. Cells take ParentElement
 * from whatever _trBudgetOriginCreditResourcesRow holds at that moment, and clicking the radio
 * group posts its value by Ajax to BudgetOriginCreditResourcesCheckChanged.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		
		public virtual void InitializeBudgetOriginCreditResourcesRowCell1Element() 
		{
			// The null guard makes repeat calls do nothing, so the cell is built and registered
			// only once while the field stays set.
			if(_trBudgetOriginCreditResourcesRowTdCell1 == null) 
			{
				MVCViewTableCell _trBudgetOriginCreditResourcesRowTdCell1Element = new MVCViewTableCell(null ) { 
					 Controller = this
					, Id = "trBudgetOriginCreditResourcesRow_tdCell1"
					, CssClass = "Label"
					, Width = new System.Web.UI.WebControls.Unit("100%")
					, ParentElement = _trBudgetOriginCreditResourcesRow
				};				
				_trBudgetOriginCreditResourcesRowTdCell1 = _trBudgetOriginCreditResourcesRowTdCell1Element;
							
				// A fresh, empty collection, so the label added below ends up as this cell's only
				// child.
				_trBudgetOriginCreditResourcesRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				// The label reads _trBudgetOriginCreditResourcesRowTdCell1 as its ParentElement,
				// so the field must be assigned above before this call, or the label's parent
				// would be null.
				InitializeBudgetOriginCreditResourcesLabelElement();
				_trBudgetOriginCreditResourcesRowTdCell1.ChildElements.Add(_lblBudgetOriginCreditResourcesLabel);

				this.AddViewElementInstance("BudgetOriginCreditResourcesRowCell1", _trBudgetOriginCreditResourcesRowTdCell1);
			}
		}

		public virtual void InitializeBudgetOriginCreditResourcesLabelElement() 
		{
			if(_lblBudgetOriginCreditResourcesLabel == null ) 
			{
				// One wrapper feeds HelpText, Title and Text, so all three show "Credit
				// Resources".
				StringValueWrapper localizationKey = new StringValueWrapper("Credit Resources");
			
				MVCViewLabel _lblBudgetOriginCreditResourcesLabelElement = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginCreditResourcesLabel") { 
					 Controller = this
					, Id = "lblBudgetOriginCreditResourcesLabel"
					, ParentElement = _trBudgetOriginCreditResourcesRowTdCell1
					
					, HelpText = localizationKey
					
					, Title = localizationKey
					
					, Text = localizationKey
				};

				// BEGIN TYPE :: Sentence
				if (_lblBudgetOriginCreditResourcesLabelElement.Text is StringFormatValueWrapper)
				{
					// Runs only when Text is a StringFormatValueWrapper. Each format value becomes
					// an object with an empty SourceArgument and the value, or an empty string
					// when it has none, as ResultArgument.
					List<object> translationArgs = new List<object>();
					StringFormatValueWrapper wrapper = _lblBudgetOriginCreditResourcesLabelElement.Text as StringFormatValueWrapper;
					foreach (var sentVar in wrapper.Values)
					{
						translationArgs.Add(new { SourceArgument = string.Empty, ResultArgument = (sentVar.HasValue ? sentVar.Value : string.Empty) });
					}

                    // Example: values "A" and one without a value serialize to
                    // [{SourceArgument:"",ResultArgument:"A"},{SourceArgument:"",ResultArgument:""}]
                    // in data-sentencevalues.
                    _lblBudgetOriginCreditResourcesLabelElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translationArgs);
				}
				// END TYPE :: Sentence
				
				_lblBudgetOriginCreditResourcesLabelElement.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");				
				// The field is set only after the attributes are applied, so the registered
				// instance already carries the style and any sentence values.
				_lblBudgetOriginCreditResourcesLabel = _lblBudgetOriginCreditResourcesLabelElement;
				
				this.AddViewElementInstance("BudgetOriginCreditResourcesLabel", _lblBudgetOriginCreditResourcesLabel);
			}
		}

		
		public virtual void InitializeBudgetOriginCreditResourcesRowCell2Element() 
		{
			if(_trBudgetOriginCreditResourcesRowTdCell2 == null) 
			{
				MVCViewTableCell _trBudgetOriginCreditResourcesRowTdCell2Element = new MVCViewTableCell(null ) { 
					 Controller = this
					, Id = "trBudgetOriginCreditResourcesRow_tdCell2"
					, CssClass = "Field"
					, ParentElement = _trBudgetOriginCreditResourcesRow
				};
				
				// This cell gets an inline min-width instead of the Width property the other two
				// cells use.
				_trBudgetOriginCreditResourcesRowTdCell2Element.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
			// The field must be set before the radio group initializer runs, because the group
			// copies it into its ParentElement.
			_trBudgetOriginCreditResourcesRowTdCell2 = _trBudgetOriginCreditResourcesRowTdCell2Element;
				
				_trBudgetOriginCreditResourcesRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				InitializeBudgetOriginCreditResourcesCheckValueP2GenElement();
				_trBudgetOriginCreditResourcesRowTdCell2.ChildElements.Add(_rdbgBudgetOriginCreditResourcesCheckValueP2Gen);

				this.AddViewElementInstance("BudgetOriginCreditResourcesRowCell2", _trBudgetOriginCreditResourcesRowTdCell2);
			}
		}

		public virtual void InitializeBudgetOriginCreditResourcesCheckValueP2GenElement() 
		{
			if(_rdbgBudgetOriginCreditResourcesCheckValueP2Gen == null) 
			{
				StringValueWrapper localizationKey = new StringValueWrapper("");
			
				// ValueNode and IsVisible are lambdas, so they read the model each time they are
				// evaluated. The group is visible only when the check node's IsVisible is true and
				// HasBudgetSettingsDetails has the value true. For example, if IsVisible is true
				// and HasBudgetSettingsDetails has no value, the group is hidden.
				MVCViewRadioButtonGroup _rdbgBudgetOriginCreditResourcesCheckValueP2GenElement = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginCreditResourcesCheckValueP2GenFalseText") { 
					 Controller = this
					, Id = "rdbgBudgetOriginCreditResourcesCheckValueP2Gen"
					, Name = "rdbgBudgetOriginCreditResourcesCheckValueP2Gen" 
					, ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck
					, IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>( () =>  (bool)Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Equals(true))
					, ParentElement = _trBudgetOriginCreditResourcesRowTdCell2
					
					, HelpText = localizationKey
					
					, Title = localizationKey
				};
				// Assigned before the trigger, the ItemCreator and the
				// GetServiceActionConfiguration call, because all three refer to this field rather
				// than to the local variable.
				_rdbgBudgetOriginCreditResourcesCheckValueP2Gen = _rdbgBudgetOriginCreditResourcesCheckValueP2GenElement;

				// BEGIN TRIGGERS FOR ELEMENT
				
				_rdbgBudgetOriginCreditResourcesCheckValueP2GenElement.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "BudgetOriginCreditResourcesCheckChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument{
							// This is the parameter name the action receives. Its value is the
							// radio group's form value, read when the click happens and
							// URI-encoded.
							Name = "budgetOriginCreditResourcesCheckValue",
							Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgBudgetOriginCreditResourcesCheckValueP2Gen,
								AddEncodeUri = true 
							}
						}
					})
				});
				// END TRIGGERS FOR ELEMENT

				_rdbgBudgetOriginCreditResourcesCheckValueP2GenElement.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginCreditResourcesCheckValueP2Gen, Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"),  "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginCreditResourcesCheckValueP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginCreditResourcesCheckValueP2GenFalseText");
				
				#region QualifiedIdentifier
				//QualifiedIdentifier You can identify the element by specifying the Identifier : BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginCreditResourcesCheckValueP2Gen
				//if the object instance Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck is available and have not null value, you will overwrite the NodeId to include the identifier
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck.IsEnabled )
					{
						// Reached only when the amendment and its SIIF integration have values and
						// the check node is non-null and enabled. Otherwise the node keeps its
						// existing NodeId.
						MVCViewElementNodeIdentifier newNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck);				
						// The identifier's Name matches the radio group's Id and Name, which ties
						// the model node to this element.
						newNodeIdentifier.Name = "rdbgBudgetOriginCreditResourcesCheckValueP2Gen";					
						Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck.NodeId = newNodeIdentifier;
				}				
				#endregion QualifiedIdentifier
				// Hands the radio group to GetServiceActionConfiguration together with the service
				// action key for the same change action its click trigger calls.
				GetServiceActionConfiguration(new string[]  {
						"ChangeRequestSettingsForAmendmentSupport.BudgetOriginCreditResourcesCheckChanged"
				}, _rdbgBudgetOriginCreditResourcesCheckValueP2Gen);
				
				this.AddViewElementInstance("BudgetOriginCreditResourcesCheckValueP2Gen", _rdbgBudgetOriginCreditResourcesCheckValueP2Gen);
			}
		}

		
		public virtual void InitializeBudgetOriginCreditResourcesRowCell3Element() 
		{
			if(_trBudgetOriginCreditResourcesRowTdCell3 == null) 
			{
				// The third cell has a 0% width, while the first cell has 100%, so the label and
				// radio columns take the row's space.
				MVCViewTableCell _trBudgetOriginCreditResourcesRowTdCell3Element = new MVCViewTableCell(null ) { 
					 Controller = this
					, Id = "trBudgetOriginCreditResourcesRow_tdCell3"
					, CssClass = "Field"
					, Width = new System.Web.UI.WebControls.Unit("0%")
					, ParentElement = _trBudgetOriginCreditResourcesRow
				};				
				// As in the other cells, the field is set before the child initializer runs and
				// before the child is added to it.
				_trBudgetOriginCreditResourcesRowTdCell3 = _trBudgetOriginCreditResourcesRowTdCell3Element;
							
				_trBudgetOriginCreditResourcesRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				InitializeBudgetOriginCreditResourcesValueElement();
				_trBudgetOriginCreditResourcesRowTdCell3.ChildElements.Add(_cbxBudgetOriginCreditResourcesValue);

				// Registered under a row-based name that differs from its Id, like the first two
				// cells.
				this.AddViewElementInstance("BudgetOriginCreditResourcesRowCell3", _trBudgetOriginCreditResourcesRowTdCell3);
			}
		}

	}
}
