/*
 * Builds, once per controller instance, the view-element tree for one row of the amendment
 * financial settings table. The row holds an empty label cell, a radio-button cell, a field cell
 * and a fourth cell. Each Initialize method runs only while its backing field is null: it creates
 * the element with Controller set to this and a parent, builds its children through further
 * Initialize calls, and registers the element through AddViewElementInstance. The row initializer
 * drives the cell initializers in column order. The radio button binds to
 * CivilLiabilityMinWagesCheck and, on click, posts back by ajax to
 * CivilLiabilityMinWagesAmendmentChanged.
 */
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using AlneDex.Mvc.Marketplace.ProcurementProcedures.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		// Elements Initialization Methods
		public virtual void InitializeCivilLiabilityMinWagesAmendmentRowElement()
		{
			// The null check makes repeated calls do nothing, so the row is neither rebuilt nor
			// registered twice.
			if(_trCivilLiabilityMinWagesAmendmentRow == null)
			{
				// IsVisible wraps a delegate, so the condition is read whenever the wrapper is
				// read, not at construction. The row shows only when Warranties and CivilLiability
				// both have a value and both are true; for example, Warranties true with
				// CivilLiability empty hides it. ParentElement takes whatever
				// _tblFinancialSettingsAmendmentTable holds at this moment, which is null if the
				// table is not built yet.
				_trCivilLiabilityMinWagesAmendmentRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trCivilLiabilityMinWagesAmendmentRow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability.Value.Value),
					ParentElement = _tblFinancialSettingsAmendmentTable
				};
				// The Add calls below fix the column order: empty cell, radio cell, field cell,
				// then cell 3.
				_trCivilLiabilityMinWagesAmendmentRow.Cells = new MVCViewTableCellCollection();
				// The child initializers run after the row field is assigned, so each cell's
				// ParentElement points to this row rather than null.
				InitializeCivilLiabilityMinWagesAmendmentRowEmptyCell1Element();
				_trCivilLiabilityMinWagesAmendmentRow.Cells.Add(_trCivilLiabilityMinWagesAmendmentRowTdEmptyCell1);
				InitializeCivilLiabilityMinWagesAmendmentRBCellElement();
				_trCivilLiabilityMinWagesAmendmentRow.Cells.Add(_tdCivilLiabilityMinWagesAmendmentRBCell);
				InitializeCivilLiabilityMinWagesAmendmentFieldCellElement();
				_trCivilLiabilityMinWagesAmendmentRow.Cells.Add(_tdCivilLiabilityMinWagesAmendmentFieldCell);
				InitializeCivilLiabilityMinWagesAmendmentRowCell3Element();
				_trCivilLiabilityMinWagesAmendmentRow.Cells.Add(_trCivilLiabilityMinWagesAmendmentRowTdCell3);
				// The registration name drops the "tr" prefix used in the Id.
				AddViewElementInstance("CivilLiabilityMinWagesAmendmentRow", _trCivilLiabilityMinWagesAmendmentRow);
			}
		}
		public virtual void InitializeCivilLiabilityMinWagesAmendmentRowEmptyCell1Element()
		{
			if (_trCivilLiabilityMinWagesAmendmentRowTdEmptyCell1 == null)
			{
				// This cell has a Label style and no child elements; it only fills the first
				// column.
				_trCivilLiabilityMinWagesAmendmentRowTdEmptyCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trCivilLiabilityMinWagesAmendmentRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = _trCivilLiabilityMinWagesAmendmentRow
				};
				AddViewElementInstance("CivilLiabilityMinWagesAmendmentRowEmptyCell1", _trCivilLiabilityMinWagesAmendmentRowTdEmptyCell1);
			}
		}
		public virtual void InitializeCivilLiabilityMinWagesAmendmentRBCellElement()
		{
			if (_tdCivilLiabilityMinWagesAmendmentRBCell == null)
			{
				_tdCivilLiabilityMinWagesAmendmentRBCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdCivilLiabilityMinWagesAmendmentRBCell",
					ParentElement = _trCivilLiabilityMinWagesAmendmentRow
				};
				// The child collection must exist before the radio button is added to it.
				_tdCivilLiabilityMinWagesAmendmentRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCivilLiabilityMinWagesAmendmentRBCellCivilLiabilityMinWagesAmendmentRBElement();
				_tdCivilLiabilityMinWagesAmendmentRBCell.ChildElements.Add(_tdCivilLiabilityMinWagesAmendmentRBCellRdbCivilLiabilityMinWagesAmendmentRB);
				AddViewElementInstance("CivilLiabilityMinWagesAmendmentRBCell", _tdCivilLiabilityMinWagesAmendmentRBCell);
			}
		}
		public virtual void InitializeCivilLiabilityMinWagesAmendmentRBCellCivilLiabilityMinWagesAmendmentRBElement()
		{
			if (_tdCivilLiabilityMinWagesAmendmentRBCellRdbCivilLiabilityMinWagesAmendmentRB == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text.
				var textValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Number of minimum wages");
				// ValueNode is a lambda and is read later, while IsEnabled is computed once here.
				// The button is enabled only when AdvancedContractManagementExpired has a value
				// and that value is false; an empty value leaves it disabled.
				_tdCivilLiabilityMinWagesAmendmentRBCellRdbCivilLiabilityMinWagesAmendmentRB = new MVCViewRadioButton(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdCivilLiabilityMinWagesAmendmentRBCell_rdbCivilLiabilityMinWagesAmendmentRB")
				{
					Controller = this,
					Id = "tdCivilLiabilityMinWagesAmendmentRBCell_rdbCivilLiabilityMinWagesAmendmentRB",
					Name = "CivilLiabilityMinWagesAmendmentRB",
					ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck,
					IsEnabled = Model.AdvancedContractManagementExpired.Value.HasValue && !Model.AdvancedContractManagementExpired.Value.Value,
					ParentElement = _tdCivilLiabilityMinWagesAmendmentRBCell,
					HelpText = textValue,
					Title = textValue,
					Text = textValue,
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"true")
					};
				// This runs only when Text is a StringFormatValueWrapper. Each of its Values
				// becomes an entry with an empty Name, and a value with none becomes an empty
				// string. For example, values "a" and an empty one serialize to two entries, with
				// Value "a" and Value "".
				if(_tdCivilLiabilityMinWagesAmendmentRBCellRdbCivilLiabilityMinWagesAmendmentRB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var textSentenceValues = new List<object>();
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> curTextSentence in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) _tdCivilLiabilityMinWagesAmendmentRBCellRdbCivilLiabilityMinWagesAmendmentRB.Text).Values)
						textSentenceValues.Add(new { Name = string.Empty, Value = curTextSentence.HasValue ? curTextSentence.Value : string.Empty } );
					_tdCivilLiabilityMinWagesAmendmentRBCellRdbCivilLiabilityMinWagesAmendmentRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValues);
				}
				// The click trigger submits the form, because BypassFormSubmit is false. It sends
				// the form by ajax to this controller's CivilLiabilityMinWagesAmendmentChanged
				// action in the same area and blocks the form while the request runs.
				_tdCivilLiabilityMinWagesAmendmentRBCellRdbCivilLiabilityMinWagesAmendmentRB.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "CivilLiabilityMinWagesAmendmentChanged",
					UseAjax = true,
					BlockForm = true
				});
				// Each link in the model path is checked before the node gets its identifier. The
				// node is named with the radio button's Id, and an absent or disabled check node
				// is left without one.
				if(Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck, null) &&  Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.IsEnabled)
					Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck) { Name = "tdCivilLiabilityMinWagesAmendmentRBCell_rdbCivilLiabilityMinWagesAmendmentRB"};
				// This applies the configuration of the named service action to the radio button.
				this.GetServiceActionConfiguration(new string[]{ @"ChangeRequestSettingsForAmendmentSupport.CivilLiabilityMinWagesAmendmentChanged"}, _tdCivilLiabilityMinWagesAmendmentRBCellRdbCivilLiabilityMinWagesAmendmentRB);
				AddViewElementInstance("CivilLiabilityMinWagesAmendmentRBCellCivilLiabilityMinWagesAmendmentRB", _tdCivilLiabilityMinWagesAmendmentRBCellRdbCivilLiabilityMinWagesAmendmentRB);
			}
		}
		public virtual void InitializeCivilLiabilityMinWagesAmendmentFieldCellElement()
		{
			if (_tdCivilLiabilityMinWagesAmendmentFieldCell == null)
			{
				// The field cell spans three columns.
				_tdCivilLiabilityMinWagesAmendmentFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdCivilLiabilityMinWagesAmendmentFieldCell",
					ParentElement = _trCivilLiabilityMinWagesAmendmentRow,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
				};
				_tdCivilLiabilityMinWagesAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The field element is built first so the next line adds the initialized instance
				// to the cell.
				InitializeCivilLiabilityMinWagesAmendmentFieldElement();
				_tdCivilLiabilityMinWagesAmendmentFieldCell.ChildElements.Add(_nbxCivilLiabilityMinWagesAmendmentField);
				_tdCivilLiabilityMinWagesAmendmentFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
				AddViewElementInstance("CivilLiabilityMinWagesAmendmentFieldCell", _tdCivilLiabilityMinWagesAmendmentFieldCell);
			}
		}
	}
}
