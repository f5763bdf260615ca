/*
 * Builds, on first request, the view elements for part of an award editing form: the yes/no radio
 * group and validation cell of the company-registered-in-SIIF row, and the whole PCI code row with
 * its label, read-only text box and validation cell. Each Initialize method returns early if its
 * backing field is already set; otherwise it constructs the element with this controller, stores
 * it in the field and registers it by name with AddViewElementInstance, so later calls reuse the
 * same instance. Row and cell initializers assign their own field first, then call their
 * children's initializers and add the resulting fields, so each child can take its parent from
 * that field. Parent fields read but not set here, such as _trCompanyRegisteredInSIIFRowTdCell2
 * and _fdsBudgetSettingsTblBugetSettingsTable, are read when the child is built and are null
 * unless they were initialized first.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
		
	using Fenlalio.CommonLibrary.Services.Contracts.Files;
	using Fenlalio.CommonLibrary.Translator.Services.Contracts;
	
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	
	public abstract partial class AwardEditControllerGenerated
		: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
		#region Actions
		#region InitializeCompanyRegisteredInSIIFValueElement
		
		public virtual void InitializeCompanyRegisteredInSIIFValueElement()
		{
			if (_rdbgCompanyRegisteredInSIIFValue == null)
			{
				#region Init Component
				
				#region Properties
				// One empty wrapper is shared as both HelpText and Title of the radio group.
				var bindingStringFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				
				// IsEnabled is computed once, here, not through a delegate, so later model changes
				// do not update it. It is true only when the perspective is not ViewAward, the
				// award's base state is none of the four cast values, the award type equals the
				// one cast value, and there are no awarded suppliers. CurrentAward.Value and
				// CurrentAwardedSuppliers.Value are read directly, so both must hold values when
				// this runs.
				var component = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.AwardEdit.rdbgCompanyRegisteredInSIIFValueFalseText")
				{
					Controller = this,
					Id = "rdbgCompanyRegisteredInSIIFValue",
					Name = "rdbgCompanyRegisteredInSIIFValue",
					ValueNode = () => Model.CompanyRegisterInSIIF,
					IsEnabled = !Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditPerspectiveEnum.ViewAward) && !Equals(Model.CurrentAward.Value.BaseState.Value, ((global::AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract)(20))) && !Equals(Model.CurrentAward.Value.BaseState.Value, ((global::AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract)(60))) && !Equals(Model.CurrentAward.Value.BaseState.Value, ((global::AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract)(10))) && !Equals(Model.CurrentAward.Value.BaseState.Value, ((global::AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract)(5))) && Equals(Model.CurrentAward.Value.AwardType.Value, ((global::AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract)(20))) && !(Model.CurrentAwardedSuppliers.Value.Count() > 0),
					ParentElement = _trCompanyRegisteredInSIIFRowTdCell2,
					HelpText = bindingStringFormat,
					Title = bindingStringFormat,
				};
				// The field is assigned before the trigger is built, so the trigger's Element
				// lambda below reads this same component when it fires.
				_rdbgCompanyRegisteredInSIIFValue = component;
				#endregion
				#region Triggers
				
				// A click posts by Ajax to UpdateCompanyRegisterInSIIF on this controller's area
				// and controller. The form is submitted rather than bypassed and is blocked while
				// the request runs.
				_rdbgCompanyRegisteredInSIIFValue.OnClick.Add
				(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "UpdateCompanyRegisterInSIIF",
						UseAjax = true,
						BlockForm = true,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
							new []
							{
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									// The radio group's current selection is read at click time
									// and sent under this argument name.
									Name = "value",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
									{
										Element = () => _rdbgCompanyRegisteredInSIIFValue,
									}
								},
						}),
					}
				);
				#endregion
				#region Additional Properties
				// Builds the two choices from the CompanyRegisterInSIIF node, with "Yes" and "No"
				// as default texts and the true-text and false-text translation keys. The
				// false-text key is the same one passed to the constructor above.
				_rdbgCompanyRegisteredInSIIFValue.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgCompanyRegisteredInSIIFValue, Model.CompanyRegisterInSIIF, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.AwardEdit.rdbgCompanyRegisteredInSIIFValueTrueText", "BusinessLine.Tendering.AwardEdit.rdbgCompanyRegisteredInSIIFValueFalseText");
				// Only a non-null, enabled model node gets a node identifier. It is named after
				// the element's Id, which links the node back to this radio group.
				if (!object.ReferenceEquals(Model.CompanyRegisterInSIIF, null) && Model.CompanyRegisterInSIIF.IsEnabled)
				{
					var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CompanyRegisterInSIIF);
					nodeIdentifier.Name = "rdbgCompanyRegisteredInSIIFValue";
					Model.CompanyRegisterInSIIF.NodeId = nodeIdentifier;
				}
				// The action key matches the action the click trigger posts to, and the radio
				// group is passed with it.
				this.GetServiceActionConfiguration(new [] { "AwardEdit.UpdateCompanyRegisterInSIIF" }, _rdbgCompanyRegisteredInSIIFValue);
				#endregion
				#endregion
				// The registration name drops the "rdbg" prefix that the element Id carries.
				AddViewElementInstance("CompanyRegisteredInSIIFValue", this._rdbgCompanyRegisteredInSIIFValue);
			}
		}
		#endregion
		#region InitializeCompanyRegisteredInSIIFRowCell3Element
		
		public virtual void InitializeCompanyRegisteredInSIIFRowCell3Element()
		{
			if (_trCompanyRegisteredInSIIFRowTdCell3 == null)
			{
				#region Init Component
				
				#region Properties
				// Validation cell of the SIIF row; it is given no child elements here.
				var component = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trCompanyRegisteredInSIIFRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trCompanyRegisteredInSIIFRow,
				};
				_trCompanyRegisteredInSIIFRowTdCell3 = component;
				#endregion
				#endregion
				AddViewElementInstance("CompanyRegisteredInSIIFRowCell3", this._trCompanyRegisteredInSIIFRowTdCell3);
			}
		}
		#endregion
		#region InitializePCICodeRowElement
		
		public virtual void InitializePCICodeRowElement()
		{
			if (_trPCICodeRow == null)
			{
				#region Init Component
				
				#region Properties
				// Unlike the radio group's IsEnabled, IsVisible is a delegate and is evaluated
				// again each time it is read. For example, a null node, a null value or false
				// hides the row, and true (choosing "Yes") shows it.
				var component = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "trPCICodeRow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CompanyRegisterInSIIF != null && Model.CompanyRegisterInSIIF.Value != null && Model.CompanyRegisterInSIIF.Value.Value),
					ParentElement = _fdsBudgetSettingsTblBugetSettingsTable,
				};
				// Assigned before the cell initializers run, since each cell takes this field as
				// its ParentElement.
				_trPCICodeRow = component;
				// The collection must exist before the Add calls below.
				_trPCICodeRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The order of the Add calls sets the cell order: label, then field, then
				// validation.
				InitializePCICodeRowCell1Element();
				_trPCICodeRow.Cells.Add(this._trPCICodeRowTdCell1);
				InitializePCICodeRowCell2Element();
				_trPCICodeRow.Cells.Add(this._trPCICodeRowTdCell2);
				InitializePCICodeRowCell3Element();
				_trPCICodeRow.Cells.Add(this._trPCICodeRowTdCell3);
				#endregion
				#endregion
				AddViewElementInstance("PCICodeRow", this._trPCICodeRow);
			}
		}
		#endregion
		#region InitializePCICodeRowCell1Element
		
		public virtual void InitializePCICodeRowCell1Element()
		{
			if (_trPCICodeRowTdCell1 == null)
			{
				#region Init Component
				
				#region Properties
				var component = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trPCICodeRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trPCICodeRow,
				};
				_trPCICodeRowTdCell1 = component;
				// The child collection is created before the label initializer runs so the label
				// can be added right after.
				component.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePCICodeLabelElement();
				_trPCICodeRowTdCell1.ChildElements.Add(this._lblPCICodeLabel);
				#endregion
				#endregion
				AddViewElementInstance("PCICodeRowCell1", this._trPCICodeRowTdCell1);
			}
		}
		#endregion
		#region InitializePCICodeLabelElement
		
		public virtual void InitializePCICodeLabelElement()
		{
			if (_lblPCICodeLabel == null)
			{
				#region Init Component
				
				#region Properties
				// The same "PCI Code" literal serves as HelpText, Title and Text; the translation
				// key goes to the constructor.
				var bindingStringFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"PCI Code");
				
				var component = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblPCICodeLabel")
				{
					Controller = this,
					Id = "lblPCICodeLabel",
					ParentElement = _trPCICodeRowTdCell1,
					HelpText = bindingStringFormat,
					Title = bindingStringFormat,
					Text = bindingStringFormat,
				};
				_lblPCICodeLabel = component;
				// This branch runs only when Text is a StringFormatValueWrapper. For each format
				// value it adds an entry with an empty TranslationKey and the value, or an empty
				// string when HasValue is false. The list is then written as JSON into the
				// data-sentencevalues attribute.
				if (this._lblPCICodeLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceList = new System.Collections.Generic.List<object>();
					var sentenceFormat = this._lblPCICodeLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var stringValue in sentenceFormat.Values)
					{
						sentenceList.Add(
							new 
							{
								TranslationKey = string.Empty,
								Value = stringValue.HasValue ? stringValue.Value : string.Empty
							}
						);
					}
					this._lblPCICodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceList);
				}
				#endregion
				#endregion
				AddViewElementInstance("PCICodeLabel", this._lblPCICodeLabel);
			}
		}
		#endregion
		#region InitializePCICodeRowCell2Element
		
		public virtual void InitializePCICodeRowCell2Element()
		{
			if (_trPCICodeRowTdCell2 == null)
			{
				#region Init Component
				
				#region Properties
				var component = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trPCICodeRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trPCICodeRow,
				};
				_trPCICodeRowTdCell2 = component;
				component.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePCICodeValueElement();
				_trPCICodeRowTdCell2.ChildElements.Add(this._txtPCICodeValue);
				#endregion
				#endregion
				AddViewElementInstance("PCICodeRowCell2", this._trPCICodeRowTdCell2);
			}
		}
		#endregion
		#region InitializePCICodeValueElement
		
		public virtual void InitializePCICodeValueElement()
		{
			if (_txtPCICodeValue == null)
			{
				#region Init Component
				
				#region Properties
				var bindingStringFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				
				// The text box is never enabled, so the PCI code is shown read-only. Value is read
				// from Model.PCICode once here, while ValueNode keeps a delegate to the same node.
				var component = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.AwardEdit.txtPCICodeValue")
				{
					Controller = this,
					Id = "txtPCICodeValue",
					Name = "txtPCICodeValue",
					ValueNode = () => Model.PCICode,
					IsEnabled = false,
					ParentElement = _trPCICodeRowTdCell2,
					HelpText = bindingStringFormat,
					Title = bindingStringFormat,
					Value = Model.PCICode,
				};
				_txtPCICodeValue = component;
				#endregion
				#region Additional Properties
				// The node identifier depends on the model node's IsEnabled, not on the disabled
				// text box, so an enabled node is still linked to "txtPCICodeValue".
				if (!object.ReferenceEquals(Model.PCICode, null) && Model.PCICode.IsEnabled)
				{
					var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.PCICode);
					nodeIdentifier.Name = "txtPCICodeValue";
					Model.PCICode.NodeId = nodeIdentifier;
				}
				#endregion
				#endregion
				AddViewElementInstance("PCICodeValue", this._txtPCICodeValue);
			}
		}
		#endregion
		#region InitializePCICodeRowCell3Element
		
		public virtual void InitializePCICodeRowCell3Element()
		{
			if (_trPCICodeRowTdCell3 == null)
			{
				#region Init Component
				
				#region Properties
				// Validation cell of the PCI row, built without child elements.
				var component = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trPCICodeRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trPCICodeRow,
				};
				_trPCICodeRowTdCell3 = component;
				#endregion
				#endregion
				AddViewElementInstance("PCICodeRowCell3", this._trPCICodeRowTdCell3);
			}
		}
		#endregion
		#endregion
	}
}
