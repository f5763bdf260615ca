/*
 * Lazily builds one row of the budget origin table in the procedure edit view: a label cell, a
 * field cell and a third cell, each created by its own Initialize method. The row initializer
 * assigns the row field first and then calls the cell initializers, which read that field as their
 * parent; each cell in turn builds its own child element. Every method builds its element only
 * while the backing field is null, so repeat calls do nothing. Each built element is also
 * registered with AddViewElementInstance under a key that drops the "tr" prefix of its Id.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Enums;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.DataSheetManager;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Microsoft.Ajax.Utilities;
//-----------------------------------------------------
using FullProcedureEditModel= AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel;
using ProcedureEditModel =  AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel;
using ProcedureEditController= AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated;
//---------SERVICES-----------
//---------ENTITIES-----------

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{

		/// <summary>
		/// Instance for the element: View Element ID: trBudgetOriginCECCRow.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBudgetOriginCECCRow;
		/// <summary>
		/// Instance for the element: View Element ID: BudgetOriginCECCRow_tdCell1.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginCECCRowTdCell1;
		/// <summary>
		/// Instance for the element: View Element ID: BudgetOriginCECCRow_tdCell1LblBudgetOriginCECCLabel.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBudgetOriginCECCLabel;
		/// <summary>
		/// Instance for the element: View Element ID: BudgetOriginCECCRow_epmTdCell2.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginCECCRowTdCell2;

		/// <summary>
		/// Instance for the element: View Element ID: BudgetOriginCECCRow_tdCell3.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginCECCRowTdCell3;

		/// <summary>
		/// Instance of element: View Element ID: BudgetOriginCECCRow.
		/// </summary>
		public virtual void InitializeBudgetOriginCECCRowElement ()
		{
			// A non-null field means the row and its cells already exist, so the whole subtree is
			// built at most once per controller instance.
			if (_trBudgetOriginCECCRow is null) {
				// The visibility delegate reads the model when the wrapper is evaluated, not when
				// the row is built. Because && short-circuits, each HasValue test runs before the
				// matching .Value access. For example, a null ExpenseType makes the first test
				// false and hides the row. The row shows only for InvestmentExpenses with budget
				// settings details, a visible ComprehensiveEarlyChildhoodCare and a
				// GeneralSystemOfParticipationsCheck whose inner value is true.
				_trBudgetOriginCECCRow = new MVCViewTableRow {
					Controller = this,
					Id = "trBudgetOriginCECCRow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean?> ( () => this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue == true && this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.InvestmentExpenses && this.Model.HasBudgetSettingsDetails.HasValue == true && this.Model.HasBudgetSettingsDetails.Value == true && this.Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.IsVisible == true && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue == true && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value.Value == true),
					ParentElement = _tblBudgetOriginTable
				};;
				// The collection must exist before the Add calls below, and the row field is
				// already set here, so each cell initializer gets a non-null ParentElement.
				_trBudgetOriginCECCRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeBudgetOriginCECCRowCell1Element ();
				// The order of the Add calls fixes the column order as cell 1, cell 2, cell 3.
				_trBudgetOriginCECCRow.Cells.Add (_trBudgetOriginCECCRowTdCell1);
				InitializeBudgetOriginCECCRowCell2Element ();
				_trBudgetOriginCECCRow.Cells.Add (_trBudgetOriginCECCRowTdCell2);
				InitializeBudgetOriginCECCRowCell3Element ();
				_trBudgetOriginCECCRow.Cells.Add (_trBudgetOriginCECCRowTdCell3);
				// The registry key is "BudgetOriginCECCRow", while the element's own Id is
				// "trBudgetOriginCECCRow"; lookups must use the key.
				AddViewElementInstance ("BudgetOriginCECCRow", _trBudgetOriginCECCRow);
			}
		}

		/// <summary>
		/// Instance of element: View Element ID: BudgetOriginCECCRow_tdCell1.
		/// </summary>
		public virtual void InitializeBudgetOriginCECCRowCell1Element ()
		{
			// If this runs before InitializeBudgetOriginCECCRowElement has set the row field,
			// ParentElement stays null, and the null check keeps it that way on later calls.
			if (_trBudgetOriginCECCRowTdCell1 is null) {
				_trBudgetOriginCECCRowTdCell1 = new MVCViewTableCell {
					Controller = this,
					Id = "trBudgetOriginCECCRow_tdCell1",
					CssClass = "Label",					Width = new Unit("100%"),
					PaddingLeft = new Unit("20px"),					ParentElement = _trBudgetOriginCECCRow
				};;
				// The label is built and added here, after the cell field has been assigned, so
				// the label's ParentElement points at this cell.
				_trBudgetOriginCECCRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
				InitializeBudgetOriginCECCLabelElement ();
				_trBudgetOriginCECCRowTdCell1.ChildElements.Add (_lblBudgetOriginCECCLabel);
				// Registered under "BudgetOriginCECCRowCell1", which differs from the Id
				// "trBudgetOriginCECCRow_tdCell1".
				AddViewElementInstance ("BudgetOriginCECCRowCell1", _trBudgetOriginCECCRowTdCell1);
			}
		}

		/// <summary>
		/// Instance of element: View Element ID: BudgetOriginCECCRow_tdCell1LblBudgetOriginCECCLabel.
		/// </summary>
		public virtual void InitializeBudgetOriginCECCLabelElement ()
		{
			if (_lblBudgetOriginCECCLabel is null) {
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same fixed text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper budgetOriginCECC0ValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Comprehensive Early Childhood Care - CECC");
				// The constructor argument is a dotted resource-style key, kept apart from the
				// literal text held in the wrapper.
				_lblBudgetOriginCECCLabel = new MVCViewLabel ( "BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginCECCLabel") {
					Controller = this,
					Id = "lblBudgetOriginCECCLabel",					ParentElement = _trBudgetOriginCECCRowTdCell1,
					HelpText = budgetOriginCECC0ValueWrapper,
					Title = budgetOriginCECC0ValueWrapper,
					Text = budgetOriginCECC0ValueWrapper
				};;
				// This branch runs only when Text is a StringFormatValueWrapper; otherwise no
				// data-sentencevalues attribute is written.
				if (this._lblBudgetOriginCECCLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<object> sentences = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = this._lblBudgetOriginCECCLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> currentElement in stringFormatValueWrapper.Values) {
						// Each format value becomes an object with an empty id, and a value
						// without HasValue becomes an empty string. For example, two values "A"
						// and an empty one give [{id:"",value:"A"},{id:"",value:""}].
						sentences.Add(new { id = string.Empty, value = currentElement.HasValue ? currentElement.Value : String.Empty });
					}
					// The list is serialized for use inside an HTML attribute, so the client can
					// read the format values from the rendered label.
					this._lblBudgetOriginCECCLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
				}
				// The inline style left-aligns the label and stretches it across the cell.
				_lblBudgetOriginCECCLabel.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text-align:left; width:100%");
				AddViewElementInstance ("BudgetOriginCECCLabel", _lblBudgetOriginCECCLabel);
			}
		}

		/// <summary>
		/// Instance of element: View Element ID: BudgetOriginCECCRow_epmTdCell2.
		/// </summary>
		public virtual void InitializeBudgetOriginCECCRowCell2Element ()
		{
			// As with the other cells, this cell is built once; a second call keeps the existing
			// cell and its child.
			if (_trBudgetOriginCECCRowTdCell2 is null) {
				_trBudgetOriginCECCRowTdCell2 = new MVCViewTableCell {
					Controller = this,
					Id = "trBudgetOriginCECCRow_tdCell2",
					CssClass = "Field",					ParentElement = _trBudgetOriginCECCRow
				};;
				// The inline minimum width keeps the field column at least 90px wide when the
				// label cell takes 100%.
				_trBudgetOriginCECCRowTdCell2.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("min-width: 90px;");
				_trBudgetOriginCECCRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
				// The child initializer must run before the Add below so that the added field is
				// the newly built instance.
				InitializeBudgetOriginCECCCheckValueP2GenElement ();
				_trBudgetOriginCECCRowTdCell2.ChildElements.Add (_rdbgBudgetOriginCECCCheckValueP2Gen);
				// Registered under "BudgetOriginCECCRowCell2", while its Id is
				// "trBudgetOriginCECCRow_tdCell2" and the summary above names "epmTdCell2".
				AddViewElementInstance ("BudgetOriginCECCRowCell2", _trBudgetOriginCECCRowTdCell2);
			}
		}
	}
}
