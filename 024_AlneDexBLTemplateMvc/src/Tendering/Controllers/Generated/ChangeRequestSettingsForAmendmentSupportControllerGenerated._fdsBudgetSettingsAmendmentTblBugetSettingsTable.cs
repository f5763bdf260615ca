/*
 * Builds, on first use, the view elements for one row of a budget settings table: a row holding a
 * label cell, a field cell with a select, and a third cell. Each Initialize method creates its
 * element only while its backing field is null, links it to this controller and its parent
 * element, builds its children by calling the next Initialize method, and then registers it by key
 * through AddViewElementInstance. Calling the row initializer once builds the whole subtree,
 * because it calls the cell initializers in order and the cells call the label and select
 * initializers. Parent links are copied from the fields at build time, so a parent field that is
 * still null leaves a null ParentElement.
 */
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.States;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Grid.Columns;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   /// <summary>
   /// Generated base class for the "AlneDex.Mvc.Marketplace.ChangeRequestSettingsForAmendmentSupport" view controller.
   /// </summary>
   public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
   {
	  #region Fields

	  /// <summary>
	  /// Table that becomes the row's ParentElement; its value is read when the row is built.
	  /// </summary>
	  protected MVCViewTable _fdsBudgetSettingsAmendmentTblBugetSettingsTable;

	  /// <summary>
	  /// Elements of the budget origin row, each filled by its Initialize method and reused
	  /// afterwards.
	  /// </summary>
	  protected MVCViewTableRow _trBudgetOriginRow;
	  protected MVCViewTableCell _trBudgetOriginRowTdCell1;
	  protected MVCViewLabel _lblBudgetOriginLabel;
	  protected MVCViewTableCell _trBudgetOriginRowTdCell2;
	  protected MVCViewSelect _selBudgetOriginSelect;
	  protected MVCViewTableCell _trBudgetOriginRowTdCell3;
	  #endregion

	  #region Methods

		#region Helpers

		#region Element Container Helpers
		/// <summary>
		/// Initializes the <see cref="_trBudgetOriginRow"/> element.
		/// </summary>
		public virtual void InitializeBudgetOriginRowElement()
		{
			// The null guard makes repeated calls no-ops, so every caller shares one instance and
			// the element is registered only once.
			if (_trBudgetOriginRow == null)
			{
				// The row field is assigned before the cells are built, so each cell's
				// ParentElement picks up this row.
				_trBudgetOriginRow = new MVCViewTableRow();
				_trBudgetOriginRow.Controller = this;
				_trBudgetOriginRow.Id = "trBudgetOriginRow";
				// The delegate is read each time visibility is checked, so it reflects the current
				// model. The row shows when BudgetOrigin is visible and at least one of the six
				// other budget sources is hidden. For example, with all six visible the result is
				// false, and hiding only CreditResources makes it true.
				_trBudgetOriginRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((Model.CurrentAmendment.Value.SIIFIntegration.Value.BudgetOrigin.IsVisible) && (!(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible) || !(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible) || !(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible) || !(Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible) || !(Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.IsVisible) || !(Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.IsVisible)))); ;
				_trBudgetOriginRow.ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable;
				// Cells are added in the order the three initializers run, and each initializer
				// must run before its Add, because Add reads the field it fills.
				_trBudgetOriginRow.Cells = new MVCViewTableCellCollection();
				InitializeBudgetOriginRowCell1Element();
				_trBudgetOriginRow.Cells.Add(_trBudgetOriginRowTdCell1);
				InitializeBudgetOriginRowCell2Element();
				_trBudgetOriginRow.Cells.Add(_trBudgetOriginRowTdCell2);
				InitializeBudgetOriginRowCell3Element();
				_trBudgetOriginRow.Cells.Add(_trBudgetOriginRowTdCell3);
				// Registration comes last, after the row and its cells are fully configured.
				AddViewElementInstance("BudgetOriginRow",_trBudgetOriginRow);
			}
		}
		#endregion
		#region InnerElement Initialization
		/// <summary>
		/// Initializes the <see cref="_trBudgetOriginRowTdCell1"/> element.
		/// </summary>
		public virtual void InitializeBudgetOriginRowCell1Element()
		{
			if (_trBudgetOriginRowTdCell1 == null)
			{
				_trBudgetOriginRowTdCell1 = new MVCViewTableCell();
				_trBudgetOriginRowTdCell1.Controller = this;
				_trBudgetOriginRowTdCell1.Id = "trBudgetOriginRow_tdCell1";
				// The "Label" class marks this as the caption cell. Cell 2 uses "Field".
				_trBudgetOriginRowTdCell1.CssClass = "Label";
				// This is null if the cell is initialized before the row field is set.
				_trBudgetOriginRowTdCell1.ParentElement = _trBudgetOriginRow;
				_trBudgetOriginRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeBudgetOriginLabelElement();
				_trBudgetOriginRowTdCell1.ChildElements.Add(_lblBudgetOriginLabel);
				AddViewElementInstance("BudgetOriginRowCell1",_trBudgetOriginRowTdCell1);
			}
		}
		/// <summary>
		/// Initializes the <see cref="_lblBudgetOriginLabel"/> element.
		/// </summary>
		public virtual void InitializeBudgetOriginLabelElement()
		{
			if (_lblBudgetOriginLabel == null)
			{
				// A single wrapper is shared by the help text, the title and the text, so all
				// three show the same string.
				var _lblBudgetOriginLabelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Budget Origin");
				_lblBudgetOriginLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginLabel");
				_lblBudgetOriginLabel.Controller = this;
				_lblBudgetOriginLabel.Id = "lblBudgetOriginLabel";
				_lblBudgetOriginLabel.ParentElement = _trBudgetOriginRowTdCell1;
				_lblBudgetOriginLabel.HelpText = _lblBudgetOriginLabelText;
				_lblBudgetOriginLabel.Title = _lblBudgetOriginLabelText;
				_lblBudgetOriginLabel.Text = _lblBudgetOriginLabelText;
				// This branch runs only when Text is a StringFormatValueWrapper. It exposes the
				// format values to the page as JSON in a data-sentencevalues attribute.
				if (_lblBudgetOriginLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _lblBudgetOriginLabelStringFormatValueWrapper)
				{
					List<object> _lblBudgetOriginLabelSentenceValues = new List<object>();
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in _lblBudgetOriginLabelStringFormatValueWrapper.Values)
					{
						// Each entry has an empty Key, and a value without content becomes an
						// empty string, so the list keeps one entry per format value.
						_lblBudgetOriginLabelSentenceValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_lblBudgetOriginLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblBudgetOriginLabelSentenceValues);
				}
				AddViewElementInstance("BudgetOriginLabel",_lblBudgetOriginLabel);
			}
		}
		/// <summary>
		/// Initializes the <see cref="_trBudgetOriginRowTdCell2"/> element.
		/// </summary>
		public virtual void InitializeBudgetOriginRowCell2Element()
		{
			if (_trBudgetOriginRowTdCell2 == null)
			{
				_trBudgetOriginRowTdCell2 = new MVCViewTableCell();
				_trBudgetOriginRowTdCell2.Controller = this;
				_trBudgetOriginRowTdCell2.Id = "trBudgetOriginRow_tdCell2";
				_trBudgetOriginRowTdCell2.CssClass = "Field";
				_trBudgetOriginRowTdCell2.ParentElement = _trBudgetOriginRow;
				_trBudgetOriginRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The select is built before it is added, so the cell never holds a null child for
				// the field.
				InitializeBudgetOriginSelectElement();
				_trBudgetOriginRowTdCell2.ChildElements.Add(_selBudgetOriginSelect);
				AddViewElementInstance("BudgetOriginRowCell2",_trBudgetOriginRowTdCell2);
			}
		}
		#endregion

		#endregion
	  #endregion
   }
}
