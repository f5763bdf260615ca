/*
 * Builds, on first use, the part of the page's view-element tree under the friendly-search cell: a
 * table holding one row, whose first cell holds a truncating text span and whose second cell holds
 * a reset-search link followed by a save-search link. Each method creates its element only while
 * its backing field is still null, sets the controller, Id and parent, stores the element in that
 * field, then calls its children's initializers and adds the resulting fields to its child or cell
 * collection. Each child reads its parent's field to set ParentElement, so a parent is stored
 * before its children are built, and calling the table method builds the whole subtree depth
 * first. Repeated calls leave elements that already exist untouched.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.EvaluationManagement.Mvc.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.App_Code;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ItemComponents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using Fenlalio.ReferenceData.Services.Contracts.Code;
using Fenlalio.Translator.Services.Contracts.ReferenceData;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.Data;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	/// <summary>
	/// Base controller for the EvaluationMatrixManagement controller, from the Evaluation area
	/// </summary>
	public abstract partial class EvaluationMatrixManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationMatrixManagementModel>
	{
		/// <summary>
		/// Initializes the values for the html element with Id tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			// The null check makes this method idempotent: a second call returns at once and keeps
			// the table, its row and every descendant built by the first call.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				// Only a local reference at first; the field is assigned further down, once Id,
				// visibility and parent are set.
				var searchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable();
				// Links the element back to this controller, which every element in the subtree
				// receives the same way.
				searchFriendlyTextTdCell1TblFriendlySearchTable.Controller = this;
				// The Id spells out the full path from the main table down to this table, so it is
				// unique across the page's element tree.
				searchFriendlyTextTdCell1TblFriendlySearchTable.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable";
				// The delegate is evaluated each time visibility is read, not here, so the table
				// follows the model's current SearchExecuted state. Static Equals compares against
				// a boxed true, so only true shows the table; false or a null value hides it.
				searchFriendlyTextTdCell1TblFriendlySearchTable.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true));
				// Points at the enclosing cell's field, so that cell is expected to be initialized
				// before this method runs; otherwise the parent is recorded as null.
				searchFriendlyTextTdCell1TblFriendlySearchTable.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
				// Stored before the row is built, because the row initializer reads this field to
				// set its own ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = searchFriendlyTextTdCell1TblFriendlySearchTable;
				// A fresh collection is created only here, inside the null branch, so children are
				// never added twice to the same table.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The row initializer also returns early if its field is already set; in that case
				// the existing row is added below unchanged, keeping whatever parent it was given
				// when first built.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				// Adds the row through its field, which the call above has just filled in if it
				// was null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}

		/// <summary>
		/// Initializes the values for the html element with Id tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			// Same guard as the table: the row and its two cells are created once and kept on
			// later calls.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{
				// A table row holds its children in Cells rather than ChildElements, so the
				// collection set below is a cell collection.
				var searchFriendlyTextTdCell1TblFriendlySearchTableRow1 = new MVCViewTableRow();
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1.Controller = this;
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1";
				// Reads the table field, which the table initializer assigns before calling this
				// method.
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
				// Stored before the cells are built, because both cell initializers read this
				// field for their parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = searchFriendlyTextTdCell1TblFriendlySearchTableRow1;
				// New cell collection that receives the text cell first and the buttons cell
				// second, which is their left-to-right order in the row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Builds the cell holding the search result text; it must run before the Add on
				// the next line, which reads the field it sets.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				// Builds the buttons cell after the text cell, so the buttons appear in the second
				// column.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}
		}

		/// <summary>
		/// Initializes the values for the html element with Id tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			// Guard that keeps the text cell and its span from being rebuilt once they exist.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{
				var searchFriendlyTextTdCell1TblFriendlySearchTableRow1SearchFriendlyText = new MVCViewTableCell();
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1SearchFriendlyText.Controller = this;
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1SearchFriendlyText.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText";
				// The CssClass gives the cell a style hook; it carries no behavior in this code.
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1SearchFriendlyText.CssClass = "SearchFriendlyText";
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1SearchFriendlyText.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
				// Assigned before the span is built, since the span's parent comes from this
				// field.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = searchFriendlyTextTdCell1TblFriendlySearchTableRow1SearchFriendlyText;
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the span that shows the search result text inside this cell.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
			}
		}

		/// <summary>
		/// Initializes the values for the html element with Id tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			// Guard so that the span's text and attributes are set only once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{
				// An ellipsis span rather than a plain span, so the text length and ellipsis
				// marker set below apply to it.
				var searchFriendlyTextTdCell1TblFriendlySearchTableRow1SearchFriendlyTextSearchResultText = new MVCViewSpanEllipsis();
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1SearchFriendlyTextSearchResultText.Controller = this;
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1SearchFriendlyTextSearchResultText.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText";
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1SearchFriendlyTextSearchResultText.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
				// Up to 150 characters of the text are set for display; the marker below is the
				// symbol set for the cut.
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1SearchFriendlyTextSearchResultText.NumberOfCharactersToDisplay = 150;
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1SearchFriendlyTextSearchResultText.EllipsisSymbol = "(...)";
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = searchFriendlyTextTdCell1TblFriendlySearchTableRow1SearchFriendlyTextSearchResultText;
				// The text starts as a wrapper around an empty string, so the span renders nothing
				// until its text is changed.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = (new StringValueWrapper(""));
				// Only a format-string wrapper carries separate sentence values, so the attribute
				// below is written only in that case.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
				{
					// Collects one entry per format value, in the order the wrapper holds them.
					var jsonIdParameters = new List<object>();
					var sentenceValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
					// Each value becomes a pair with an empty Key; a value without HasValue is
					// sent as an empty string rather than skipped, so positions still match the
					// format placeholders. For example, values "3" and one missing value give two
					// entries, "3" and "".
					foreach (var item in sentenceValue.Values)
					{
						jsonIdParameters.Add(new {Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}

					// The list is serialized for use inside an HTML attribute and stored as
					// data-sentencevalues on the span.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonIdParameters);
				}
			}
		}

		/// <summary>
		/// Initializes the values for the html element with Id tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			// Guard that builds the buttons cell and both of its links once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
			{
				var searchFriendlyTextTdCell1TblFriendlySearchTableRow1Buttons = new MVCViewTableCell();
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1Buttons.Controller = this;
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1Buttons.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons";
				// The CssClass gives the cell a style hook; it carries no behavior in this code.
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1Buttons.CssClass = "Buttons";
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1Buttons.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
				// Stored before the links are built, because both link initializers read this
				// field to set their parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = searchFriendlyTextTdCell1TblFriendlySearchTableRow1Buttons;
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The reset link is created and added first, so it comes before the save link in
				// the cell.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				// The save link is added second; its field is read right after its initializer
				// runs.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

		/// <summary>
		/// Initializes the values for the html element with Id tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			// Guard so that the click trigger is added only once; without it, each call would add
			// another trigger to OnClick.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var value = new StringValueWrapper("Reset search");
				// The constructor argument is the element Id prefixed with the area, area-group
				// and controller path.
				var searchFriendlyTextTdCell1TblFriendlySearchTableRow1ButtonsResetSearch = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch");
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1ButtonsResetSearch.Controller = this;
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1ButtonsResetSearch.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch";
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1ButtonsResetSearch.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
				// HelpText, Title and Text all point at the same shared wrapper.
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1ButtonsResetSearch.HelpText = value;
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1ButtonsResetSearch.Title = value;
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1ButtonsResetSearch.Text = value;
				// A delegate that always yields false, so the link never opens a new window.
				searchFriendlyTextTdCell1TblFriendlySearchTableRow1ButtonsResetSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				// Stored before the text check and trigger setup, which read the element through
				// this field.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = searchFriendlyTextTdCell1TblFriendlySearchTableRow1ButtonsResetSearch;
				// Same sentence-value handling as the span: with the plain wrapper assigned above,
				// the attribute is written only if the Text is a format wrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
				{
					// One entry per format value, kept in the wrapper's order.
					var jsonIdParameters = new List<object>();
					var sentenceValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
					// A missing value is replaced with an empty string so that each placeholder
					// keeps its slot.
					foreach (var item in sentenceValue.Values)
					{
						jsonIdParameters.Add(new {Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}

					// Stores the serialized values on the link as data-sentencevalues.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonIdParameters);
				}

				// The click calls ResetSearchAjax as an Ajax GET and blocks the form while it
				// runs. The perspective and initAction arguments are converted to strings now, so
				// they hold the model's values from when the link was built; a later change to the
				// model is not reflected unless the element is rebuilt, which only happens while
				// its field is null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "EvaluationMatrixManagement",
					ActionName = "ResetSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }})
				});
				// Passes the "controller.action" key of the action this link triggers, together
				// with the link, to GetServiceActionConfiguration. It runs after the trigger has
				// been added, so the link already carries its OnClick entry.
				GetServiceActionConfiguration(new List<string> { "EvaluationMatrixManagement.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
		}
	}
}
