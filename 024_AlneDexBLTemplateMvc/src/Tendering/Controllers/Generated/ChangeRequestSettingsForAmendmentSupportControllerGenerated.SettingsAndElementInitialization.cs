/*
 * Lazily builds part of a view-element tree for the civil liability setting of the current
 * amendment's financial settings: a label, a field cell holding a yes/no radio group, a validation
 * cell and a row for the civil liability value. Each method creates its element only while its
 * backing field is null, links it to this controller and to a parent element field, and registers
 * it with AddViewElementInstance under a key. Container methods call their children's initializers
 * before adding them. ParentElement and AssociatedLabel take whatever the referenced field holds
 * at creation time, so call order decides whether those links are set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common.Logging;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Mapping;
	using Fenlalio.CommonLibrary.MvcLib.Model;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Enums;
	using Fenlalio.ReferenceData.Mvc.Controllers;
	using Fenlalio.ReferenceData.Mvc.Enums;
	using Fenlalio.Translator.Services.Contracts;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Community.Controllers;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Marketplace.Contracts;

	/// <summary>
	/// Generated base class for ChangeRequestSettingsForAmendmentSupport controller. To extend its functionality please override this class.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Settings and element initialization

		/// <summary>
		/// Initializes _lblCivilLiabilityAmendmentLabel.
		/// </summary>
		public virtual void InitializeCivilLiabilityAmendmentLabelElement()
		{
			// The null check makes repeat calls no-ops, so the label is built once per controller
			// instance and later calls return without changes.
			if (_lblCivilLiabilityAmendmentLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper _ProcedureDocumentControllerGeneratedHelpText = new StringValueWrapper("Extra-contractual civil liability");
				// AssociatedElementId matches the Id given to the radio group in
				// InitializeCivilLiabilityAmendmentFieldElement, which ties the label to that
				// group.
				_lblCivilLiabilityAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblCivilLiabilityAmendmentLabel")
				{
					Controller = this,
					Id = "lblCivilLiabilityAmendmentLabel",
					ParentElement = _tdCivilLiabilityAmendmentLabelCell,
					HelpText = _ProcedureDocumentControllerGeneratedHelpText,
					Title = _ProcedureDocumentControllerGeneratedHelpText,
					Text = _ProcedureDocumentControllerGeneratedHelpText,
					AssociatedElementId = "rdbgCivilLiabilityAmendmentField"
				};
				// Only format-style text has its arguments exported for the client; other text
				// wrappers skip this block.
				if (_lblCivilLiabilityAmendmentLabel.Text is StringFormatValueWrapper)
				{
					List<object> _ProcedureDocumentControllerGeneratedFormatValues = new List<object>();
					StringFormatValueWrapper _ProcedureDocumentControllerGeneratedWrappedText = _lblCivilLiabilityAmendmentLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _ProcedureDocumentControllerGeneratedItem in _ProcedureDocumentControllerGeneratedWrappedText.Values)
					{
						// Each format argument becomes an object with an empty S and F set to its
						// value. An argument holding "abc" gives { S = "", F = "abc" }, and one
						// without a value gives { S = "", F = "" }.
						_ProcedureDocumentControllerGeneratedFormatValues.Add(new { S = string.Empty, F = _ProcedureDocumentControllerGeneratedItem.HasValue ? _ProcedureDocumentControllerGeneratedItem.Value : string.Empty });
					}
					// The argument list is serialized with JsonHelper into a form that can be
					// placed in the data-sentencevalues HTML attribute.
					_lblCivilLiabilityAmendmentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_ProcedureDocumentControllerGeneratedFormatValues);
				}
				// The registration key drops the "lbl" prefix used in the element Id.
				AddViewElementInstance("CivilLiabilityAmendmentLabel", _lblCivilLiabilityAmendmentLabel);
			}
		}
		/// <summary>
		/// Initializes _tdCivilLiabilityAmendmentFieldCell.
		/// </summary>
		public virtual void InitializeCivilLiabilityAmendmentFieldCellElement()
		{
			if (_tdCivilLiabilityAmendmentFieldCell == null)
			{
				// ColumnSpan is 4 here and is set to 4 again after the child is added.
				_tdCivilLiabilityAmendmentFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdCivilLiabilityAmendmentFieldCell",
					CssClass = "Field",
					ParentElement = _trCivilLiabilityAmendmentRow,
					ColumnSpan = new IntValueWrapper(4)
				};
				// The child collection must exist before the Add call below.
				_tdCivilLiabilityAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// When the radio group is built from here, its ParentElement receives this cell,
				// because the cell field is already assigned.
				InitializeCivilLiabilityAmendmentFieldElement();
				_tdCivilLiabilityAmendmentFieldCell.ChildElements.Add(_rdbgCivilLiabilityAmendmentField);
				_tdCivilLiabilityAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);
				AddViewElementInstance("CivilLiabilityAmendmentFieldCell", _tdCivilLiabilityAmendmentFieldCell);
			}
		}
		/// <summary>
		/// Initializes _rdbgCivilLiabilityAmendmentField.
		/// </summary>
		public virtual void InitializeCivilLiabilityAmendmentFieldElement()
		{
			if (_rdbgCivilLiabilityAmendmentField == null)
			{
				// An empty wrapper is used as both the help text and the title.
				StringValueWrapper _ProcedureDocumentControllerGeneratedHelpText = new StringValueWrapper("");
				// IsEnabled reads as (node enabled && expiry known) ? !expired : false. An enabled
				// node with an expiry of false gives true, and an unknown expiry gives false.
				_rdbgCivilLiabilityAmendmentField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgCivilLiabilityAmendmentFieldFalseText")
				{
					Controller = this,
					Id = "rdbgCivilLiabilityAmendmentField",
					Name = "rdbgCivilLiabilityAmendmentField",
					ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability,
					IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability.IsEnabled && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false,
					ParentElement = _tdCivilLiabilityAmendmentFieldCell,
					HelpText = _ProcedureDocumentControllerGeneratedHelpText,
					Title = _ProcedureDocumentControllerGeneratedHelpText						}
					;
				// The label link is null unless InitializeCivilLiabilityAmendmentLabelElement ran
				// earlier.
				_rdbgCivilLiabilityAmendmentField.AssociatedLabel = _lblCivilLiabilityAmendmentLabel;
				// A click posts back by Ajax to the CivilLiabilityChanged action of this area and
				// controller. The form is blocked during the call and is not bypassed.
				_rdbgCivilLiabilityAmendmentField.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "CivilLiabilityChanged",
					UseAjax = true,
					BlockForm = true
				}
				);
				// The creator builds the two options from the boolean node. "Yes" and "No" are the
				// default texts, and the true and false sentence codes are used for translation.
				_rdbgCivilLiabilityAmendmentField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgCivilLiabilityAmendmentField, Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgCivilLiabilityAmendmentFieldTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgCivilLiabilityAmendmentFieldFalseText");
				// The node identifier is attached only when every step of the amendment chain is
				// present and the node is enabled. It carries the field name, the label text and
				// the label's sentence code.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability != null && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability.IsEnabled)
				{
					MVCViewElementNodeIdentifier _ProcedureDocumentControllerGeneratedNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability)
					{
						Name = "rdbgCivilLiabilityAmendmentField", Label = new StringValueWrapper("Extra-contractual civil liability"), SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblCivilLiabilityAmendmentLabel")
					};
					Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability.NodeId = _ProcedureDocumentControllerGeneratedNodeId;
				}
				// Passes the CivilLiabilityChanged service action key together with the radio
				// group to GetServiceActionConfiguration.
				GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.CivilLiabilityChanged" }, _rdbgCivilLiabilityAmendmentField);
				AddViewElementInstance("CivilLiabilityAmendmentField", _rdbgCivilLiabilityAmendmentField);
			}
		}
		/// <summary>
		/// Initializes _trCivilLiabilityAmendmentRowTdCell3.
		/// </summary>
		public virtual void InitializeCivilLiabilityAmendmentRowCell3Element()
		{
			// The cell is created once and gets the "Validation" CSS class.
			if (_trCivilLiabilityAmendmentRowTdCell3 == null)
			{
				// The cell has no child elements.
				_trCivilLiabilityAmendmentRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trCivilLiabilityAmendmentRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trCivilLiabilityAmendmentRow
				}
				;
				AddViewElementInstance("CivilLiabilityAmendmentRowCell3", _trCivilLiabilityAmendmentRowTdCell3);
			}
		}
		/// <summary>
		/// Initializes _trCivilLiabilityValueAmendmentRow.
		/// </summary>
		public virtual void InitializeCivilLiabilityValueAmendmentRowElement()
		{
			if (_trCivilLiabilityValueAmendmentRow == null)
			{
				// The IsVisible delegate is evaluated each time visibility is read. The row shows
				// only when Warranties is true and CivilLiability is true. For example, Warranties
				// true with CivilLiability false hides the row, and Warranties false hides it
				// whatever CivilLiability holds.
				_trCivilLiabilityValueAmendmentRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trCivilLiabilityValueAmendmentRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value ? Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability != null && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability.Value.Value : false),
					ParentElement = _tblFinancialSettingsAmendmentTable
				};
				// Cells are added in a fixed order: an empty cell, the RB cell, the value field,
				// the currency cell and the validation cell. Each cell is initialized just before
				// it is added.
				_trCivilLiabilityValueAmendmentRow.Cells = new MVCViewTableCellCollection();
				InitializeCivilLiabilityValueAmendmentRowEmptyCell1Element();
				_trCivilLiabilityValueAmendmentRow.Cells.Add(_trCivilLiabilityValueAmendmentRowTdEmptyCell1);
				InitializeCivilLiabilityValueAmendmentRBCellElement();
				_trCivilLiabilityValueAmendmentRow.Cells.Add(_tdCivilLiabilityValueAmendmentRBCell);
				InitializeCivilLiabilityValueAmendmentFieldCellElement();
				_trCivilLiabilityValueAmendmentRow.Cells.Add(_tdCivilLiabilityValueAmendmentFieldCell);
				InitializeCivilLiabilityValueAmendmentCurrencyCellElement();
				_trCivilLiabilityValueAmendmentRow.Cells.Add(_tdCivilLiabilityValueAmendmentCurrencyCell);
				InitializeCivilLiabilityValueAmendmentRowCell3Element();
				_trCivilLiabilityValueAmendmentRow.Cells.Add(_trCivilLiabilityValueAmendmentRowTdCell3);
				// The row is registered after all five cells have been added.
				AddViewElementInstance("CivilLiabilityValueAmendmentRow", _trCivilLiabilityValueAmendmentRow);
			}
		}

		#endregion
	}
}
