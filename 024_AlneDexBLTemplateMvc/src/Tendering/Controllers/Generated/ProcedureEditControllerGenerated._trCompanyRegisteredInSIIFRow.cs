/*
 * Builds, on first request, part of the view-element tree for a procedure edit form: a button in
 * an actions div, and two three-cell rows in a budget-settings table. Each Initialize method
 * creates its element only while the backing field is null, wires Controller, Id and
 * ParentElement, builds and appends its children, then registers the element under a string key
 * with AddViewElementInstance. Row initializers call their cell initializers in order one, two,
 * three, and cell initializers call the initializer of the element they host. Whether the second
 * row shows depends on the boolean node that the first row's radio group edits and posts back to
 * UpdateCompanyRegisterInSIIF.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Tables;

using Fenlalio.CommonLibrary.CommonModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<Models.ProcedureEditModel>
	{
		#region Protected Members
		/// <summary>
		/// Backing fields for the lazily built elements; null means not built yet, so a repeated
		/// Initialize call returns early and the same instance stays registered and attached to its
		/// parent.
		/// </summary>
		protected MVCViewTableRow _trCompanyRegisteredInSIIFRow;
		protected MVCViewTableCell _trCompanyRegisteredInSIIFRowTdCell1;
		protected MVCViewLabel _lblCompanyRegisteredInSIIFLabel;
		protected MVCViewTableCell _trCompanyRegisteredInSIIFRowTdCell2;
		protected MVCViewTableCell _trCompanyRegisteredInSIIFRowTdCell3;
		protected MVCViewTableRow _trPCICodeRow;
		protected MVCViewTableCell _trPCICodeRowTdCell1;
		protected MVCViewTableCell _trPCICodeRowTdCell2;
		protected MVCViewTableCell _trPCICodeRowTdCell3;
		#endregion
		#region Public Members

		/// <summary>
		/// IsEnabled is evaluated once, when the button is built: it is false in the
		/// AmendmentRequest perspective, and otherwise true only if BudgetSettingsEditable exists
		/// and holds true. For example, another perspective with BudgetSettingsEditable unset gives
		/// false.
		/// </summary>
		public virtual void InitializeSPGRIntegrationButtonElement()
		{
			if (_btnSPGRIntegrationButton == null)
			{
				// One wrapper instance feeds the help text, title and visible text, so all three
				// show the same string.
				StringValueWrapper Wrapper = new StringValueWrapper("Consult GRS");
				_btnSPGRIntegrationButton = new MVCViewButton(@"BusinessLine.Tendering.ProcedureEdit.btnSPGRIntegrationButton")
				{
					
					Controller = this,
					Id = "btnSPGRIntegrationButton",
					CssClass = "pull-right btn btn-secondary btn-sm",
					IsEnabled = ((((this.Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)) ? (this.Model.BudgetSettingsEditable != null && this.Model.BudgetSettingsEditable.Value.HasValue && this.Model.BudgetSettingsEditable.Value.Value) : (false))),
					ParentElement = this._divSPGRIntegrationActionsDiv,
					HelpText = Wrapper,
					Title = Wrapper,
					Text = Wrapper,
				};
				 
				 
				// When the text is a format wrapper, each format value becomes an object with an
				// empty id and the value, or an empty string if the value is absent. The list is
				// serialized into the data-sentencevalues HTML attribute.
				if (_btnSPGRIntegrationButton.Text is StringFormatValueWrapper)
				{
					var list = new List<Object>();
					var formatValueWrapper = _btnSPGRIntegrationButton.Text as StringFormatValueWrapper;
					foreach(var value in formatValueWrapper.Values)
					{
						list.Add(new{id = "",value = value.HasValue ? value.Value : String.Empty});
					}
				
					_btnSPGRIntegrationButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
					
				}
				
				
							// A click posts back over Ajax to GetSPGRIntegrationInformation in
							// this controller's area and controller, submitting the form
							// (BypassFormSubmit is false) and blocking it while the request runs.
							this._btnSPGRIntegrationButton

				.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName =  AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "GetSPGRIntegrationInformation",
					UseAjax = true,
					BlockForm = true,
});				
				
				
				// The button is passed to GetServiceActionConfiguration with the action name it
				// triggers, then registered under the key "SPGRIntegrationButton".
				GetServiceActionConfiguration(new List<String> { "ProcedureEdit.GetSPGRIntegrationInformation" }, _btnSPGRIntegrationButton);
				AddViewElementInstance("SPGRIntegrationButton", _btnSPGRIntegrationButton);
			}
		} 

		/// <summary>
		/// Visibility is a delegate, so it is re-read from the current model each time it is
		/// queried rather than fixed at build time. The row field is assigned before the cell
		/// initializers run because each cell uses it as its ParentElement.
		/// </summary>
		public virtual void InitializeCompanyRegisteredInSIIFRowElement()
		{
			if (_trCompanyRegisteredInSIIFRow == null)
			{
				_trCompanyRegisteredInSIIFRow = new MVCViewTableRow(null)
				{
					
					Controller = this,
					Id = "trCompanyRegisteredInSIIFRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CompanyRegisterInSIIF.IsVisible; }),
					ParentElement = this._fdsBudgetSettingsTblBugetSettingsTable,
				};
				 
				// Cells are added in the order one, two, three, so that order sets the column
				// order: label, field, validation.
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
		/// Label cell. Its CssClass "Label" marks the first column, and the label it hosts points
		/// back to it as parent.
		/// </summary>
		public virtual void InitializeCompanyRegisteredInSIIFRowCell1Element()
		{
			if (_trCompanyRegisteredInSIIFRowTdCell1 == null)
			{
				_trCompanyRegisteredInSIIFRowTdCell1 = new MVCViewTableCell(null)
				{
					
					Controller = this,
					Id = "trCompanyRegisteredInSIIFRow_tdCell1",
					CssClass = @"Label",
					ParentElement = this._trCompanyRegisteredInSIIFRow,
				};
				 
				// The child collection must exist before the label is added. The label initializer
				// runs after this cell is assigned, so the label's ParentElement is not null.
				this._trCompanyRegisteredInSIIFRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCompanyRegisteredInSIIFLabelElement();
				 
				_trCompanyRegisteredInSIIFRowTdCell1.ChildElements.Add(_lblCompanyRegisteredInSIIFLabel);
				AddViewElementInstance("CompanyRegisteredInSIIFRowCell1", _trCompanyRegisteredInSIIFRowTdCell1);
			}
		} 

		public virtual void InitializeCompanyRegisteredInSIIFLabelElement()
		{
			if (_lblCompanyRegisteredInSIIFLabel == null)
			{
				// A fixed caption used for help text, title and text alike.
				StringValueWrapper Wrapper = new StringValueWrapper("Company registered in SIIF?");
				_lblCompanyRegisteredInSIIFLabel = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblCompanyRegisteredInSIIFLabel")
				{
					
					Controller = this,
					Id = "lblCompanyRegisteredInSIIFLabel",
					ParentElement = this._trCompanyRegisteredInSIIFRowTdCell1,
					HelpText = Wrapper,
					Title = Wrapper,
					Text = Wrapper,
				};
				 
				 
				// The same format-value serialization as the button, applied to the label text.
				if (_lblCompanyRegisteredInSIIFLabel.Text is StringFormatValueWrapper)
				{
					var list = new List<Object>();
					var formatValueWrapper = _lblCompanyRegisteredInSIIFLabel.Text as StringFormatValueWrapper;
					foreach(var value in formatValueWrapper.Values)
					{
						list.Add(new{id = "",value = value.HasValue ? value.Value : String.Empty});
					}
				
					_lblCompanyRegisteredInSIIFLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
					
				}
				
				AddViewElementInstance("CompanyRegisteredInSIIFLabel", _lblCompanyRegisteredInSIIFLabel);
			}
		} 

		/// <summary>
		/// Field cell that hosts the radio group, styled with CssClass "Field".
		/// </summary>
		public virtual void InitializeCompanyRegisteredInSIIFRowCell2Element()
		{
			if (_trCompanyRegisteredInSIIFRowTdCell2 == null)
			{
				_trCompanyRegisteredInSIIFRowTdCell2 = new MVCViewTableCell(null)
				{
					
					Controller = this,
					Id = "trCompanyRegisteredInSIIFRow_tdCell2",
					CssClass = @"Field",
					ParentElement = this._trCompanyRegisteredInSIIFRow,
				};
				 
				this._trCompanyRegisteredInSIIFRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCompanyRegisteredInSIIFValueElement();
				 
				_trCompanyRegisteredInSIIFRowTdCell2.ChildElements.Add(_rdbgCompanyRegisteredInSIIFValue);
				AddViewElementInstance("CompanyRegisteredInSIIFRowCell2", _trCompanyRegisteredInSIIFRowTdCell2);
			}
		} 

		public virtual void InitializeCompanyRegisteredInSIIFValueElement()
		{
			if (_rdbgCompanyRegisteredInSIIFValue == null)
			{
				// An empty wrapper gives the radio group a blank help text and title; the Yes and
				// No captions come from the ItemCreator below.
				StringValueWrapper Wrapper = new StringValueWrapper("");
				// ValueNode is a delegate, so the group reads the model node when asked.
				// IsEnabled, unlike visibility, is copied once from the node at build time.
				_rdbgCompanyRegisteredInSIIFValue = new MVCViewRadioButtonGroup(@"BusinessLine.Tendering.ProcedureEdit.rdbgCompanyRegisteredInSIIFValueFalseText")
				{
					
					Controller = this,
					Id = "rdbgCompanyRegisteredInSIIFValue",
					Name = "rdbgCompanyRegisteredInSIIFValue",
					ValueNode =  () => { return this.Model.CompanyRegisterInSIIF; },
					IsEnabled = this.Model.CompanyRegisterInSIIF.IsEnabled,
					ParentElement = this._trCompanyRegisteredInSIIFRowTdCell2,
					HelpText = Wrapper,
					Title = Wrapper,
				};
				 
				//RadioButton Item creation definition.
				_rdbgCompanyRegisteredInSIIFValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgCompanyRegisteredInSIIFValue, this.Model.CompanyRegisterInSIIF, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), "BusinessLine.Tendering.ProcedureEdit.rdbgCompanyRegisteredInSIIFValueTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgCompanyRegisteredInSIIFValueFalseText");
				 
				// A click posts back over Ajax to UpdateCompanyRegisterInSIIF. The single argument
				// "value" takes its value from the radio group element, which a delegate resolves
				// when the trigger fires.
				this._rdbgCompanyRegisteredInSIIFValue.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName =  AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "UpdateCompanyRegisterInSIIF",
					UseAjax = true,
					BlockForm = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
{
 new MVCViewArgument()
 {
  Name = @"value",
Value = new MVCViewFormElementArgumentValue(){Element = () => { return _rdbgCompanyRegisteredInSIIFValue; }},
},
}
)
,				});
				
				// Only an existing, enabled node gets a NodeId. Its name matches the group's form
				// Name, which ties the model node to the posted field
				// "rdbgCompanyRegisteredInSIIFValue".
				if (!Object.ReferenceEquals(this.Model.CompanyRegisterInSIIF, null) && this.Model.CompanyRegisterInSIIF.IsEnabled)
				{
					this.Model.CompanyRegisterInSIIF.NodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyRegisterInSIIF){
					Name = "rdbgCompanyRegisteredInSIIFValue",
					};
				}
				
				
				
							// Registered with the service action it posts to, then stored under
							// the key "CompanyRegisteredInSIIFValue".
							GetServiceActionConfiguration(new List<String> { "ProcedureEdit.UpdateCompanyRegisterInSIIF" }, _rdbgCompanyRegisteredInSIIFValue);
				AddViewElementInstance("CompanyRegisteredInSIIFValue", _rdbgCompanyRegisteredInSIIFValue);
			}
		} 

		/// <summary>
		/// The validation cell is created and registered with no child elements of its own.
		/// </summary>
		public virtual void InitializeCompanyRegisteredInSIIFRowCell3Element()
		{
			if (_trCompanyRegisteredInSIIFRowTdCell3 == null)
			{
				_trCompanyRegisteredInSIIFRowTdCell3 = new MVCViewTableCell(null)
				{
					
					Controller = this,
					Id = "trCompanyRegisteredInSIIFRow_tdCell3",
					CssClass = @"Validation",
					ParentElement = this._trCompanyRegisteredInSIIFRow,
				};
				 
				AddViewElementInstance("CompanyRegisteredInSIIFRowCell3", _trCompanyRegisteredInSIIFRowTdCell3);
			}
		} 

		/// <summary>
		/// The row shows only when CompanyRegisterInSIIF exists, has a value and that value is
		/// true. "No" or an unset value hides it, and since the check is a delegate, the row
		/// follows the node's current value on each read.
		/// </summary>
		public virtual void InitializePCICodeRowElement()
		{
			if (_trPCICodeRow == null)
			{
				_trPCICodeRow = new MVCViewTableRow(null)
				{
					
					Controller = this,
					Id = "trPCICodeRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return (this.Model.CompanyRegisterInSIIF != null && this.Model.CompanyRegisterInSIIF.Value.HasValue && this.Model.CompanyRegisterInSIIF.Value.Value); }),
					ParentElement = this._fdsBudgetSettingsTblBugetSettingsTable,
				};
				 
				// As with the other row, the cell order sets the column order; each cell
				// initializer runs after _trPCICodeRow is assigned.
				_trPCICodeRow.Cells = new MVCViewTableCellCollection();
				InitializePCICodeRowCell1Element();
				_trPCICodeRow.Cells.Add(_trPCICodeRowTdCell1);
				InitializePCICodeRowCell2Element();
				_trPCICodeRow.Cells.Add(_trPCICodeRowTdCell2);
				InitializePCICodeRowCell3Element();
				_trPCICodeRow.Cells.Add(_trPCICodeRowTdCell3);
				AddViewElementInstance("PCICodeRow", _trPCICodeRow);
			}
		} 
		#endregion

	}
}
