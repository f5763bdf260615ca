/*
 * Builds, on first use, part of a view element tree for a budget origin table: a value row cell
 * holding a bold label, and a GNB row with a label cell, a radio button group cell and a third
 * cell. Each Initialize method creates its element only while its field is still null, sets
 * Controller, Id and ParentElement, initializes its children just before adding them, and then
 * registers the element under a fixed name with AddViewElementInstance. A parent's field must be
 * assigned before its children are initialized, because each child copies that field into
 * ParentElement when it is constructed.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.Translator;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Variables Declaration

		/// <summary>
		/// These fields stay null until their Initialize method runs, and each is then set once;
		/// the null checks make any later call a no-op that returns the element built earlier.
		/// </summary>
		protected MVCViewTableRow _trBudgetOriginValueRow;
		protected MVCViewTableCell _trBudgetOriginValueRowTdCell3;
		protected MVCViewLabel _lblBudgetOriginValueLabel;
		protected MVCViewTableRow _trBudgetOriginGNBRow;
		protected MVCViewTableCell _trBudgetOriginGNBRowTdCell1;
		protected MVCViewLabel _lblBudgetOriginGNBLabel;
		protected MVCViewTableCell _trBudgetOriginGNBRowTdCell2;
		protected MVCViewRadioButtonGroup _rdbgBudgetOriginGNBCheckValueP2Gen;
		protected MVCViewTableCell _trBudgetOriginGNBRowTdCell3;

		#endregion

		#region Methods

		public virtual void InitializeBudgetOriginValueRowCell3Element()
		{
			if (_trBudgetOriginValueRowTdCell3 == null)
			{
				_trBudgetOriginValueRowTdCell3 = new MVCViewTableCell
				{
					Controller = this,
					Id = "trBudgetOriginValueRow_tdCell3",
					CssClass = "Field",
					Width = new Unit("100%"),
					ParentElement = _trBudgetOriginValueRow
				};
				// The cell field is already assigned at this point, so the label built next gets
				// this cell as its ParentElement; initializing the label before the cell would
				// leave that parent null.
				_trBudgetOriginValueRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBudgetOriginValueLabelElement();
				_trBudgetOriginValueRowTdCell3.ChildElements.Add(_lblBudgetOriginValueLabel);

				// Registration happens only after the children are attached, so the instance
				// registered under this name already holds its label.
				AddViewElementInstance("BudgetOriginValueRowCell3", _trBudgetOriginValueRowTdCell3);
			}
		}
		public virtual void InitializeBudgetOriginValueLabelElement()
		{
			if (_lblBudgetOriginValueLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var strI_160b572ab075484199fc0204612c5aaf = new StringValueWrapper("Value");
				_lblBudgetOriginValueLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginValueLabel")
				{
					Controller = this,
					Id = "lblBudgetOriginValueLabel",
					ParentElement = _trBudgetOriginValueRowTdCell3,
					HelpText = strI_160b572ab075484199fc0204612c5aaf,
					Title = strI_160b572ab075484199fc0204612c5aaf,
					Text = strI_160b572ab075484199fc0204612c5aaf
				};
				// This branch runs only when Text is a StringFormatValueWrapper; its format values
				// are then exposed to the client.
				if (_lblBudgetOriginValueLabel.Text is StringFormatValueWrapper)
				{
					var uileds = new List<object>();
					var str = _lblBudgetOriginValueLabel.Text as StringFormatValueWrapper;
					foreach (var ss in str.Values)
					{
						// Each format value becomes an entry with an empty key, and an unset value
						// becomes an empty string; values "a" and an unset one give two entries
						// with values "a" and "".
						uileds.Add(new DictionaryEntryExtended<string, string>(String.Empty, ss.HasValue ? ss.Value : String.Empty));
					}
					// The entry list is serialized into the data-sentencevalues HTML attribute,
					// keeping the values in their original order.
					_lblBudgetOriginValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(uileds);
				}
				// The inline style goes through AddAttributes, separately from the Attributes
				// dictionary that was used for data-sentencevalues.
				_lblBudgetOriginValueLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper(@"float:left; font-weight:bold;");

				AddViewElementInstance("BudgetOriginValueLabel", _lblBudgetOriginValueLabel);
			}
		}
		public virtual void InitializeBudgetOriginGNBRowElement()
		{
			if (_trBudgetOriginGNBRow == null)
			{
				_trBudgetOriginGNBRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "trBudgetOriginGNBRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible),
					ParentElement = _tblBudgetOriginTable
				};
				// Cells are initialized and added in column order, one to three, after the row
				// field is set, so each cell's ParentElement refers to this row.
				_trBudgetOriginGNBRow.Cells = new MVCViewTableCellCollection();
				InitializeBudgetOriginGNBRowCell1Element();
				_trBudgetOriginGNBRow.Cells.Add(_trBudgetOriginGNBRowTdCell1);
				InitializeBudgetOriginGNBRowCell2Element();
				_trBudgetOriginGNBRow.Cells.Add(_trBudgetOriginGNBRowTdCell2);
				InitializeBudgetOriginGNBRowCell3Element();
				_trBudgetOriginGNBRow.Cells.Add(_trBudgetOriginGNBRowTdCell3);

				AddViewElementInstance("BudgetOriginGNBRow", _trBudgetOriginGNBRow);
			}
		}
		public virtual void InitializeBudgetOriginGNBRowCell1Element()
		{
			if (_trBudgetOriginGNBRowTdCell1 == null)
			{
				_trBudgetOriginGNBRowTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "trBudgetOriginGNBRow_tdCell1",
					CssClass = "Label",
					Width = new Unit("100%"),
					ParentElement = _trBudgetOriginGNBRow
				};
				// As with the value row cell, the GNB label is built only after this cell field
				// exists, so the label's parent is set.
				_trBudgetOriginGNBRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBudgetOriginGNBLabelElement();
				_trBudgetOriginGNBRowTdCell1.ChildElements.Add(_lblBudgetOriginGNBLabel);

				AddViewElementInstance("BudgetOriginGNBRowCell1", _trBudgetOriginGNBRowTdCell1);
			}
		}
		public virtual void InitializeBudgetOriginGNBLabelElement()
		{
			if (_lblBudgetOriginGNBLabel == null)
			{
				var strI_e9334814e3d54961be22c81d9dbc4ac0 = new StringValueWrapper("General National Budget - GNB");
				_lblBudgetOriginGNBLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginGNBLabel")
				{
					Controller = this,
					Id = "lblBudgetOriginGNBLabel",
					ParentElement = _trBudgetOriginGNBRowTdCell1,
					HelpText = strI_e9334814e3d54961be22c81d9dbc4ac0,
					Title = strI_e9334814e3d54961be22c81d9dbc4ac0,
					Text = strI_e9334814e3d54961be22c81d9dbc4ac0
				};
				// This is the same format-value handling as for the value label, writing
				// data-sentencevalues on the GNB label.
				if (_lblBudgetOriginGNBLabel.Text is StringFormatValueWrapper)
				{
					var uileds = new List<object>();
					var str = _lblBudgetOriginGNBLabel.Text as StringFormatValueWrapper;
					foreach (var ss in str.Values)
					{
						uileds.Add(new DictionaryEntryExtended<string, string>(String.Empty, ss.HasValue ? ss.Value : String.Empty));
					}
					_lblBudgetOriginGNBLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(uileds);
				}
				_lblBudgetOriginGNBLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper(@"text-align:left; width:100%");

				AddViewElementInstance("BudgetOriginGNBLabel", _lblBudgetOriginGNBLabel);
			}
		}
		public virtual void InitializeBudgetOriginGNBRowCell2Element()
		{
			if (_trBudgetOriginGNBRowTdCell2 == null)
			{
				_trBudgetOriginGNBRowTdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "trBudgetOriginGNBRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trBudgetOriginGNBRow
				};
				// Unlike the label cell, this Field cell sets no Width and takes a minimum width
				// of 90px instead.
				_trBudgetOriginGNBRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper(@"min-width: 90px;");
				_trBudgetOriginGNBRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio button group is initialized after this cell is assigned and is then
				// added as the cell's only child.
				InitializeBudgetOriginGNBCheckValueP2GenElement();
				_trBudgetOriginGNBRowTdCell2.ChildElements.Add(_rdbgBudgetOriginGNBCheckValueP2Gen);

				AddViewElementInstance("BudgetOriginGNBRowCell2", _trBudgetOriginGNBRowTdCell2);
			}
		}

		#endregion
	}
}
