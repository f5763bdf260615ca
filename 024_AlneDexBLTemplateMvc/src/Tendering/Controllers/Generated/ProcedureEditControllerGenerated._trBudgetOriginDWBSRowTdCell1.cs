/*
 * Lazily builds the view elements for one table row of the procedure edit form: the row, its first
 * two cells and the label inside the first cell. Each Initialize method does nothing if its field
 * is already set. Otherwise it creates the element with this controller as owner and the parent's
 * field as ParentElement, creates and appends its children, and registers it through
 * AddViewElementInstance under a fixed key. Because ParentElement is read when an element is
 * created, a parent's field must be set before its children are built, as the row does before
 * calling its cell initializers.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI.WebControls;
using Unit = System.Web.UI.WebControls.Unit;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Filters;
using Fenlalio.Translator.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Tree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// First cell of the row; it holds the label and is shared between the row initializer and
		/// the label initializer.
		/// </summary>
		protected MVCViewTableCell _trBudgetOriginDWBSRowTdCell1;
		/// <summary>
		/// Label shown in the first cell; its own ParentElement points back at that cell.
		/// </summary>
		protected MVCViewLabel _lblBudgetOriginDWBSLabel;

		public virtual void InitializeBudgetOriginDWBSRowElement()
		{
			// The null check makes repeated calls no-ops, so the row is created, filled and
			// registered only once.
			if(this._trBudgetOriginDWBSRow == null)
			{
				this._trBudgetOriginDWBSRow = new MVCViewTableRow()
					{
						Controller = this,
						Id = "trBudgetOriginDWBSRow",
						IsVisible = new DelegateValueWrapper<bool?>(() => 
						{
							// The ternary binds last. The outer test is ExpenseType present and
							// LongTerm, plus HasBudgetSettingsDetails present. The inner test is
							// the settings flag true, the DrinkingWaterAndBasicSanitation element
							// visible and GeneralSystemOfParticipationsCheck present; if all hold,
							// the result is that check's value. For example, LongTerm with
							// settings true and the element visible, but no participations check,
							// gives false.
							return this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == global::AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.LongTerm && this.Model.HasBudgetSettingsDetails.HasValue ? (this.Model.HasBudgetSettingsDetails.Value.Value == true && this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.IsVisible && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue ? this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value.Value == true : false) : false;
						}),
						ParentElement = this._tblBudgetOriginTable,
					};
				// The collection must exist before the cell initializers run, because each
				// resulting cell is added to it right after.
				this._trBudgetOriginDWBSRow.Cells = new MVCViewTableCellCollection()
					{
					};
				// Each cell initializer sets its field before the Add that follows, and the call
				// order fixes the column order 1, 2, 3.
				this.InitializeBudgetOriginDWBSRowCell1Element();
				this._trBudgetOriginDWBSRow.Cells.Add(this._trBudgetOriginDWBSRowTdCell1);
				this.InitializeBudgetOriginDWBSRowCell2Element();
				this._trBudgetOriginDWBSRow.Cells.Add(this._trBudgetOriginDWBSRowTdCell2);
				this.InitializeBudgetOriginDWBSRowCell3Element();
				this._trBudgetOriginDWBSRow.Cells.Add(this._trBudgetOriginDWBSRowTdCell3);
				this.AddViewElementInstance("BudgetOriginDWBSRow", this._trBudgetOriginDWBSRow);
			}
		}

		public virtual void InitializeBudgetOriginDWBSRowCell1Element()
		{
			if(this._trBudgetOriginDWBSRowTdCell1 == null)
			{
				// Full width with 20px left padding indents the label text inside its column.
				this._trBudgetOriginDWBSRowTdCell1 = new MVCViewTableCell()
					{
						Controller = this,
						Id = "trBudgetOriginDWBSRow_tdCell1",
						CssClass = "Label",
						ParentElement = this._trBudgetOriginDWBSRow,
						Width = new Unit("100%"),
						PaddingLeft = new Unit("20px"),
					};
				this._trBudgetOriginDWBSRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>()
					{
					};
				this.InitializeBudgetOriginDWBSLabelElement();
				this._trBudgetOriginDWBSRowTdCell1.ChildElements.Add(this._lblBudgetOriginDWBSLabel);
				this.AddViewElementInstance("BudgetOriginDWBSRowCell1", this._trBudgetOriginDWBSRowTdCell1);
			}
		}

		public virtual void InitializeBudgetOriginDWBSLabelElement()
		{
			if(this._lblBudgetOriginDWBSLabel == null)
			{
				// One wrapper supplies the label's text, help text and title, so all three show
				// the same string.
				StringValueWrapper _lblBudgetOriginDWBSLabelLocalVarLblBudgetOriginDWBSLabelText = "Drinking Water and Basic Sanitation - DWBS";
				this._lblBudgetOriginDWBSLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginDWBSLabel")
				{
					Controller = this,
					Id = "lblBudgetOriginDWBSLabel",
					ParentElement = this._trBudgetOriginDWBSRowTdCell1,
					HelpText = _lblBudgetOriginDWBSLabelLocalVarLblBudgetOriginDWBSLabelText,
					Text = _lblBudgetOriginDWBSLabelLocalVarLblBudgetOriginDWBSLabelText,
					Title = _lblBudgetOriginDWBSLabelLocalVarLblBudgetOriginDWBSLabelText,
				};
				// This branch applies only to format-string text. Each format value becomes an
				// entry with an empty key, and a missing value is stored as an empty string. The
				// list is then serialized into the data-sentencevalues attribute.
				if(this._lblBudgetOriginDWBSLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					var _stringFormatValueWrapper = (this._lblBudgetOriginDWBSLabel.Text as StringFormatValueWrapper);
					foreach(var param in _stringFormatValueWrapper.Values)
					{
						_sentenceValues.Add(new
							{
								key = String.Empty,
									value = param.HasValue? param.Value : String.Empty
							});
					}
					this._lblBudgetOriginDWBSLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);;
				}
				// The inline style forces left alignment and full width whatever the cell's CSS
				// class sets.
				this._lblBudgetOriginDWBSLabel.AddAttributes[(StringValueWrapper)"style"] = (StringValueWrapper)"text-align:left; width:100%";;
				this.AddViewElementInstance("BudgetOriginDWBSLabel", this._lblBudgetOriginDWBSLabel);
			}
		}

		public virtual void InitializeBudgetOriginDWBSRowCell2Element()
		{
			if(this._trBudgetOriginDWBSRowTdCell2 == null)
			{
				this._trBudgetOriginDWBSRowTdCell2 = new MVCViewTableCell()
					{
						Controller = this,
						Id = "trBudgetOriginDWBSRow_tdCell2",
						CssClass = "Field",
						ParentElement = this._trBudgetOriginDWBSRow,
					};
				// The minimum width stops the field column from collapsing next to the full-width
				// label column.
				this._trBudgetOriginDWBSRowTdCell2.AddAttributes[(StringValueWrapper)"style"] = (StringValueWrapper)"min-width: 90px;";;
				this._trBudgetOriginDWBSRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>()
					{
					};
				// The child element's field is set by its initializer, so it must run before the
				// Add that uses it.
				this.InitializeBudgetOriginDWBSCheckValueP2GenElement();
				this._trBudgetOriginDWBSRowTdCell2.ChildElements.Add(this._rdbgBudgetOriginDWBSCheckValueP2Gen);
				this.AddViewElementInstance("BudgetOriginDWBSRowCell2", this._trBudgetOriginDWBSRowTdCell2);
			}
		}
	}
}
