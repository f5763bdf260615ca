/*
 * Lazily builds part of a view element tree for the amendment financial settings table: a checkbox
 * bound to the compliance investment model node, a four-column field cell holding a label, a
 * validation cell, and a conditionally visible row that gathers six cells. Each method returns at
 * once if its backing field is already set; otherwise it creates the element, builds its children
 * through the matching Initialize methods, adds them in order and registers the element with
 * AddViewElementInstance. A child's ParentElement takes whatever the parent's field holds when the
 * child is created, so building a parent before its children gives them a real parent reference.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using BusinessLogicModels = AlneDex.BLTemplate.Mvc.Tendering.Models;
using BusinessLogicResources = AlneDex.BLTemplate.Mvc.Tendering.Resources;
using ResourcesCompany = AlneDex.Mvc.Marketplace.Resources;
using ResourcesProfile = AlneDex.Mvc.Community.Resources;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<BusinessLogicModels.ProcedureEditModel>
	{
		/// <summary>
		/// Builds the compliance investment checkbox once; later calls find the field set and do
		/// nothing, so the trigger, node identifier and registration below are never added twice.
		/// </summary>
		public virtual void InitializeComplianceInvestmentAmendmentCBElement()
		{
			//Initialize without construtor
			if(_chkComplianceInvestmentAmendmentCB == null)
			{
				// Temp variable
				var  spanTitleTemp = new StringValueWrapper("");
				// ValueNode is a lambda, so the model path is read whenever the view asks for the
				// value, but IsEnabled is a plain bool fixed now: it is true only when
				// AdvancedContractManagementExpired has a value and that value is false, so an
				// unset flag leaves the box disabled.
				this._chkComplianceInvestmentAmendmentCB = new MVCViewCheckBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.chkComplianceInvestmentAmendmentCB")
				{
					Controller = this,
					Id = "chkComplianceInvestmentAmendmentCB", 
					Name = "chkComplianceInvestmentAmendmentCB", 
					ValueNode = () => this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment, 
					IsEnabled = this.Model.AdvancedContractManagementExpired.Value.HasValue && !this.Model.AdvancedContractManagementExpired.Value.Value, 
					ParentElement = _tdComplianceInvestmentAmendmentLabelCell, 
					HelpText = spanTitleTemp, 
					Title = spanTitleTemp
				};
				
				// Trigger on the element click
				_chkComplianceInvestmentAmendmentCB.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ComplianceInvestmentChanged", UseAjax = true, BlockForm = true });
				
				// Initialize a node identifier
				if(this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.IsEnabled)
				{
					// Reached only when the amendment and its financial settings have values and
					// the ComplianceInvestment node exists and is enabled; in every other case the
					// node's NodeId is left as it was.
					MVCViewElementNodeIdentifier idComplianceInvestmentId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment);
					// The identifier is named after the checkbox id, which ties the model node to
					// this control.
					idComplianceInvestmentId.Name = "chkComplianceInvestmentAmendmentCB";
					this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.NodeId = idComplianceInvestmentId; 
				}
				
				// Uses the same action name as the click trigger above, qualified with the
				// controller key, and passes the finished checkbox so the configuration can be
				// applied to it.
				GetServiceActionConfiguration(new List<string>() { "ChangeRequestSettingsForAmendmentSupport.ComplianceInvestmentChanged" }, _chkComplianceInvestmentAmendmentCB);
				// Registered under a key without the "chk" prefix; the other methods follow the
				// same key pattern.
				AddViewElementInstance("ComplianceInvestmentAmendmentCB", _chkComplianceInvestmentAmendmentCB);
			}
		}
		/// <summary>
		/// Creates the field cell spanning four columns; its only child is the amendment label.
		/// </summary>
		public virtual void InitializeComplianceInvestmentAmendmentFieldCellElement()
		{
			//Initialize without construtor
			if(_tdComplianceInvestmentAmendmentFieldCell == null)
			{
				this._tdComplianceInvestmentAmendmentFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdComplianceInvestmentAmendmentFieldCell", 
					CssClass = "Field", 
					ParentElement = _trComplianceInvestmentAmendmentRow, 
					ColumnSpan = new IntValueWrapper(4)
				};
				// The collection must exist before the Add below, because a new cell has no
				// ChildElements yet.
				_tdComplianceInvestmentAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Initialize child elements
				InitializeComplianceInvestmentAmendmentLabelElement();
				
				// Place element in correct collection
				_tdComplianceInvestmentAmendmentFieldCell.ChildElements.Add(_lblComplianceInvestmentAmendmentLabel);
				
				// Set view element attribute
				_tdComplianceInvestmentAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);
				AddViewElementInstance("ComplianceInvestmentAmendmentFieldCell", _tdComplianceInvestmentAmendmentFieldCell);
			}
		}
		/// <summary>
		/// Builds the label once, using a single wrapper of fixed text as its text, help text and
		/// title.
		/// </summary>
		public virtual void InitializeComplianceInvestmentAmendmentLabelElement()
		{
			//Initialize without construtor
			if(_lblComplianceInvestmentAmendmentLabel == null)
			{
				// Temporary variable holding tooltip and title;
				var spanTitleTemp = new StringValueWrapper("Good use and right investment of the advance payment");
				this._lblComplianceInvestmentAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceInvestmentAmendmentLabel")
				{
					Controller = this,
					Id = "lblComplianceInvestmentAmendmentLabel", 
					Text = spanTitleTemp, 
					ParentElement = _tdComplianceInvestmentAmendmentFieldCell, 
					HelpText = spanTitleTemp, 
					Title = spanTitleTemp
				};
				
				// Set translate attributes
				if(this._lblComplianceInvestmentAmendmentLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Only runs when Text is a format wrapper with placeholder values; the plain
					// wrapper created above takes the other path and gets no attribute.
					var valuesList = new List<Object>();
					var wrapper = this._lblComplianceInvestmentAmendmentLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var val in wrapper.Values)
					{
						// Each value becomes an object with type "string"; a value without content
						// becomes "", so values ["A", none] give
						// [{type:"string",value:"A"},{type:"string",value:""}].
						valuesList.Add(new { type = "string", value = val.HasValue ? val.Value : "" });
					}
					// The list is serialized for use inside an HTML attribute, keeping the order
					// of wrapper.Values.
					this._lblComplianceInvestmentAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
				AddViewElementInstance("ComplianceInvestmentAmendmentLabel", _lblComplianceInvestmentAmendmentLabel);
			}
		}
		/// <summary>
		/// Creates the row's validation cell, which has no children and is only styled and
		/// registered.
		/// </summary>
		public virtual void InitializeComplianceInvestmentAmendmentRowCell3Element()
		{
			//Initialize without construtor
			if(_trComplianceInvestmentAmendmentRowTdCell3 == null)
			{
				this._trComplianceInvestmentAmendmentRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trComplianceInvestmentAmendmentRow_tdCell3", 
					CssClass = "Validation", 
					ParentElement = _trComplianceInvestmentAmendmentRow
				};
				AddViewElementInstance("ComplianceInvestmentAmendmentRowCell3", _trComplianceInvestmentAmendmentRowTdCell3);
			}
		}
		public virtual void InitializeComplianceInvestPercentageAmendmentRowElement()
		{
			//Initialize without construtor
			if(_trComplianceInvestPercentageAmendmentRow == null)
			{
				// IsVisible is a delegate, so visibility is worked out again each time it is read
				// and follows later model changes.
				this._trComplianceInvestPercentageAmendmentRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trComplianceInvestPercentageAmendmentRow", 
					IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => {
							// Visible only if Warranties is set and true, Compliance is set and
							// true, and WarrantiesByLotsGroupsStages is either unset or false.
							// With Warranties and Compliance true, an unset by-lots flag shows the
							// row and a true one hides it.
							return this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && ((this.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true)));
						}
					), 
					ParentElement = _tblFinancialSettingsAmendmentTable
				};
				// Cells must exist before the Adds below; each cell is built after the row field
				// is assigned, so every cell's ParentElement is this row.
				_trComplianceInvestPercentageAmendmentRow.Cells = new MVCViewTableCellCollection();
				
				// Initialize child elements
				InitializeComplianceInvestPercentageAmendmentRowAmendmentEmptyCell1Element();
				
				// Place element in correct collection
				_trComplianceInvestPercentageAmendmentRow.Cells.Add(_trComplianceInvestPercentageAmendmentRowTdAmendmentEmptyCell1);
				
				// Initialize child elements
				InitializeComplianceInvestPercentageAmendmentRBCellElement();
				
				// Place element in correct collection
				_trComplianceInvestPercentageAmendmentRow.Cells.Add(_tdComplianceInvestPercentageAmendmentRBCell);
				
				// Initialize child elements
				InitializeComplianceInvestPercentageAmendmentFieldCellElement();
				
				// Place element in correct collection
				_trComplianceInvestPercentageAmendmentRow.Cells.Add(_tdComplianceInvestPercentageAmendmentFieldCell);
				
				// Initialize child elements
				InitializeComplianceInvestStartDateAmendmentLabelCellElement();
				
				// Place element in correct collection
				_trComplianceInvestPercentageAmendmentRow.Cells.Add(_tdComplianceInvestStartDateAmendmentLabelCell);
				
				// Initialize child elements
				InitializeComplianceInvestStartDateAmendmentFieldCellElement();
				
				// Place element in correct collection
				_trComplianceInvestPercentageAmendmentRow.Cells.Add(_tdComplianceInvestStartDateAmendmentFieldCell);
				
				// Initialize child elements
				InitializeComplianceInvestPercentageAmendmentRowCell3Element();
				
				// Place element in correct collection
				_trComplianceInvestPercentageAmendmentRow.Cells.Add(_trComplianceInvestPercentageAmendmentRowTdCell3);
				
				// By this point the six cells are in Cells in the order added: empty cell, radio
				// button cell, percentage field, start date label, start date field, validation
				// cell.
				AddViewElementInstance("ComplianceInvestPercentageAmendmentRow", _trComplianceInvestPercentageAmendmentRow);
			}
		}
		/// <summary>
		/// Builds the empty leading cell of the percentage row, styled as a label column and left
		/// without content.
		/// </summary>
		public virtual void InitializeComplianceInvestPercentageAmendmentRowAmendmentEmptyCell1Element()
		{
			//Initialize without construtor
			if(_trComplianceInvestPercentageAmendmentRowTdAmendmentEmptyCell1 == null)
			{
				// Only sets ParentElement correctly when the row has already been built, as
				// InitializeComplianceInvestPercentageAmendmentRowElement does before calling this
				// method.
				this._trComplianceInvestPercentageAmendmentRowTdAmendmentEmptyCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trComplianceInvestPercentageAmendmentRow_tdAmendmentEmptyCell1", 
					CssClass = "Label", 
					ParentElement = _trComplianceInvestPercentageAmendmentRow
				};
				AddViewElementInstance("ComplianceInvestPercentageAmendmentRowAmendmentEmptyCell1", _trComplianceInvestPercentageAmendmentRowTdAmendmentEmptyCell1);
			}
		}
	}
}
