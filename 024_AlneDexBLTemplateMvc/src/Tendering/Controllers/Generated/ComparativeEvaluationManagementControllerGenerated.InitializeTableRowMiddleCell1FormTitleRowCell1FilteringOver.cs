/*
 * Builds, on first use, part of the view element tree for the comparative evaluation management
 * page. It covers three spans in the form's title-row cell (a fixed "Filtering over: " label, a
 * grid title taken from the perspective placeholder "GridTitle", and a closing ")") and a
 * search-friendly-text row that nests a table, row, cell and ellipsis span. Each Initialize method
 * follows the same pattern: if its backing field is null, it creates the element, sets Controller,
 * Id and ParentElement, stores the element in the field, then runs the child initializers and adds
 * the children the field now holds. Parents are therefore stored before their children are built,
 * so each child's ParentElement points at the new parent. Visibility is a delegate read at render
 * time, so spans and the friendly search table follow Model.SearchExecuted as it is when they are
 * drawn, not when they are built.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Bindings;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcLib.ErrorMessages;
using AlneDex.BLTemplate.Mvc.Models.TreeModel.Services.Mappers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Scope.Helpers;
using AlneDex.BLTemplate.Mvc.Scope.Helpers;
using BusinessItemLibrary.ControllerBase;
using BusinessItemLibrary.ControllerBase.Extensions;
using BusinessItemLibrary.ControllerBase.Filters;
using BusinessItemLibrary.MVC.Mvc.Helpers;
using BusinessItemLibrary.MVC.Mvc.ModelServices;
using BusinessItemLibrary.MVC.Mvc.ModelServices.Mappers;
using BusinessItemLibrary.MVC.Mvc.TreeModel;
using BusinessItemLibrary.MVC.Mvc.TreeModel.Components;
using BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Attachment;
using BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Attachment.Signature_Queue;
using BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Price_Adjustment;
using BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Settings;
using BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Series;
using BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Transition_Policy;
using BusinessItemLibrary.MVC.Mvc.TreeModel.Components.Visibility_Rules;
using BusinessItemLibrary.MVC.Mvc.TreeModel.Markup;


using BusinessItemLibrary.Core;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	// Controller ComparativeEvaluationManagementController Namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated Base Class BusinessLineManagementControllerBase Templates {}
	public abstract partial class ComparativeEvaluationManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementModel>
	{

		/// <summary>
		/// Creates the "Filtering over: " label span inside the title-row cell; it is hidden until
		/// a search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			// The null check makes repeated calls do nothing, so the tree is built once per
			// controller instance and later calls keep the existing element.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				// One wrapper instance serves as help text, tooltip and visible text, so all three
				// show the same label.
				StringValueWrapper __AttributesValue_text = new StringValueWrapper("Filtering over: ");
				ComparativeEvaluationManagementControllerGenerated __Controller = this;
				// Unlike the other elements here, this span gets a dotted name in its constructor;
				// the others pass null.
				MVCViewSpan __ViewElement = new MVCViewSpan("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
				__ViewElement.Controller = this;
				__ViewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
				__ViewElement.CssClass = "FilteringOver";
				// Evaluated lazily through the delegate. Equals(object, object) returns true only
				// for a boxed true, so a false or null SearchExecuted value hides the span.
				__ViewElement.IsVisible = new DelegateValueWrapper<Boolean?>(() => Equals(Model.SearchExecuted.Value.Value, true));
				// The title-row cell field is not created here, so the caller must initialize that
				// cell first, or ParentElement is left null.
				__ViewElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				__ViewElement.HelpText = __AttributesValue_text;
				__ViewElement.Title = __AttributesValue_text;
				__ViewElement.Text = __AttributesValue_text;
				// The element is stored before the format check below, because that check reads
				// the text back through the field.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = __ViewElement;
				// Runs only when Text is a StringFormatValueWrapper, that is, when the text has
				// placeholder values the client side may fill in.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					// Each format value becomes an entry with an empty key. For example, values
					// "A" and one without a value give [{key:"", value:"A"}, {key:"", value:""}].
					List<object> sentenceValues = new List<object>();
					var formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> values in formatWrapper.Values)
					{
						sentenceValues.Add(new
						{
							key = String.Empty,
							value = values.HasValue ? values.Value : String.Empty
						}
						);
					}
					// The list is serialized into the data-sentencevalues HTML attribute, so the
					// browser receives the format values next to the element.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Creates the grid title span. Its text, help text and tooltip all come from the
		/// perspective placeholder keyed "GridTitle", not from a fixed string.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				ComparativeEvaluationManagementControllerGenerated __Controller = this;
				// A null constructor argument; the element is identified only by the Id set below.
				MVCViewSpan __ViewElement = new MVCViewSpan(null);
				__ViewElement.Controller = this;
				__ViewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
				__ViewElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				// Help text and tooltip use separate placeholder helpers for the same key, so the
				// two can differ.
				__ViewElement.HelpText = InitializePerspectivePlaceholderHelpText("GridTitle");
				__ViewElement.Title = InitializePerspectivePlaceholderToolTip("GridTitle");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = __ViewElement;
				// The span is stored in its field before this call, and the call receives the
				// stored element along with the key.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}

		/// <summary>
		/// Creates the span holding the closing ")". It uses the same SearchExecuted test as the
		/// "Filtering over: " span, so the two appear and disappear together around the grid title.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				ComparativeEvaluationManagementControllerGenerated __Controller = this;
				MVCViewSpan __ViewElement = new MVCViewSpan(null);
				__ViewElement.Controller = this;
				__ViewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
				__ViewElement.IsVisible = new DelegateValueWrapper<Boolean?>(() => Equals(Model.SearchExecuted.Value.Value, true));
				__ViewElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = __ViewElement;
				// The text is set after the element is stored in the field, and the format check
				// below reads it back from there.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
				// The same sentence-values step as in the label span; it serializes only when the
				// text is a StringFormatValueWrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> values in formatWrapper.Values)
					{
						sentenceValues.Add(new
						{
							key = String.Empty,
							value = values.HasValue ? values.Value : String.Empty
						}
						);
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Creates the form row that holds the friendly search summary. It builds its single cell
		/// through the next initializer.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				ComparativeEvaluationManagementControllerGenerated __Controller = this;
				MVCViewTableRow __ViewElement = new MVCViewTableRow(null);
				__ViewElement.Controller = this;
				__ViewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
				__ViewElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = __ViewElement;
				// The cell collection must exist before the child is added. It is created fresh
				// only when the row itself is first built.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				// Adds whatever the child initializer left in the field. If that cell was already
				// built earlier, the existing instance is added instead of a new one.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
		}

		/// <summary>
		/// Creates the single cell of the search-friendly-text row, styled with the "SingleTD"
		/// class, and fills it with the friendly search table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				ComparativeEvaluationManagementControllerGenerated __Controller = this;
				MVCViewTableCell __ViewElement = new MVCViewTableCell(null);
				__ViewElement.Controller = this;
				__ViewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
				__ViewElement.CssClass = "SingleTD";
				__ViewElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = __ViewElement;
				// The child collection is created before the nested table initializer runs, so the
				// Add call below has a target.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
		}

		/// <summary>
		/// Creates the nested table that shows the search summary. Like the label spans, it is
		/// visible only when SearchExecuted is true, so the row stays empty before any search.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				ComparativeEvaluationManagementControllerGenerated __Controller = this;
				MVCViewTable __ViewElement = new MVCViewTable(null);
				__ViewElement.Controller = this;
				__ViewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable";
				// This visibility sits on the table, not on its row or cells, so hiding it hides
				// everything built beneath it in this file.
				__ViewElement.IsVisible = new DelegateValueWrapper<Boolean?>(() => Equals(Model.SearchExecuted.Value.Value, true));
				__ViewElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = __ViewElement;
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}

		/// <summary>
		/// Creates the single row of the friendly search table, with two cells.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{
				ComparativeEvaluationManagementControllerGenerated __Controller = this;
				MVCViewTableRow __ViewElement = new MVCViewTableRow(null);
				__ViewElement.Controller = this;
				__ViewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1";
				__ViewElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = __ViewElement;
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				// The cells are added in call order: the summary text cell first, then the buttons
				// cell. Swapping these pairs changes their left-to-right order in the row.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}
		}

		/// <summary>
		/// Creates the cell that carries the "SearchFriendlyText" class and holds the search result
		/// text span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{
				ComparativeEvaluationManagementControllerGenerated __Controller = this;
				MVCViewTableCell __ViewElement = new MVCViewTableCell(null);
				__ViewElement.Controller = this;
				__ViewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText";
				__ViewElement.CssClass = "SearchFriendlyText";
				__ViewElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = __ViewElement;
				// The collection is created before the span initializer runs, and the span is
				// added from its field afterwards, the same pattern the row and table use.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
			}
		}

		/// <summary>
		/// Creates the search result text span as an ellipsis span, configured with a limit of 150
		/// characters and "(...)" as its ellipsis symbol.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{
				ComparativeEvaluationManagementControllerGenerated __Controller = this;
				MVCViewSpanEllipsis __ViewElement = new MVCViewSpanEllipsis(null);
				__ViewElement.Controller = this;
				__ViewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText";
				__ViewElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
				// The limit and symbol are fixed here, so a different length has to be set in this
				// initializer.
				__ViewElement.NumberOfCharactersToDisplay = 150;
				__ViewElement.EllipsisSymbol = "(...)";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = __ViewElement;
				// The text starts empty and is not tied to the model here, so any later value has
				// to be assigned to this field's Text.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(@"");
				// A plain StringValueWrapper is assigned just above, so this block adds the
				// attribute only if that wrapper is a StringFormatValueWrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
				{
					// Same shape as in the other spans: one entry per format value, each with an
					// empty key and a value that falls back to an empty string.
					List<object> sentenceValues = new List<object>();
					var formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> values in formatWrapper.Values)
					{
						sentenceValues.Add(new
						{
							key = String.Empty,
							value = values.HasValue ? values.Value : String.Empty
						}
						);
					}
					// Overwrites any earlier data-sentencevalues attribute on this span with the
					// newly serialized list.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
	}
}
