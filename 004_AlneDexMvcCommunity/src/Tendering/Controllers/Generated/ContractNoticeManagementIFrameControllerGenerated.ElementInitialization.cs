/*
 * Lazily builds the title row and the friendly search text row of a form table in the view element
 * tree. Each Initialize method returns at once if its backing field is already set; otherwise it
 * creates the element, wires its Controller, Id and ParentElement, stores it in the field, then
 * runs its children's initializers and appends their fields to its collection. Calling a row's
 * initializer therefore builds its whole subtree once, and calling it again adds nothing twice.
 * Several spans get their visibility from a delegate over Model.SearchExecuted that is read later,
 * not while the tree is built.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ContainerElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Model;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents a generated MVC controller base for view ContractNoticeManagementIFrame.
	/// </summary>
	public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
	{
		#region Element Initialization
		
		/// <summary>
		/// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			// The null guard makes repeat calls do nothing, so the Cells collection is never
			// rebuilt and the cell is never added a second time.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				// ParentElement copies whatever _tblMainTableTrRowMiddleTdCell1TblForm holds at
				// this moment; if that field is still null, the row keeps a null parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The collection must exist before the child initializer runs, because the child's
				// field is added to it right after.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				
				// The row field is already assigned at this point, so the cell's initializer can
				// read it as its parent. If the cell field was already set, its initializer skips
				// creation and that existing cell is the one added.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
			
		}
		
		/// <summary>
		/// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				// The cell is stored before any of its spans are built, because each span
				// initializer reads this field for its ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
					CssClass = "GridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The five spans are added in this order, which fixes their order in
				// ChildElements: the two search-result prefixes, the filter label, the grid title
				// and then the closing text.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
			}
			
		}
		
		/// <summary>
		/// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so the span shows
				// the same fixed string in all three roles.
				StringValueWrapper defaultTextValueWrapper = new StringValueWrapper("SEARCH RESULTS (");
				ContractNoticeManagementIFrameControllerGenerated controller = this;
				MVCViewSpan spn;
				
				spn = new MVCViewSpan("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
				spn.Controller = this;
				spn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
				MVCViewSpan spnAdvancedSearchTitle = spn;
				// The lambda runs each time the wrapper is evaluated, not here. Equals(object,
				// object) returns true only when the inner value is the boolean true; false or a
				// null inner value hides the span.
				spnAdvancedSearchTitle.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.SearchExecuted.Value.Value, true); });
				spnAdvancedSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				spnAdvancedSearchTitle.HelpText = defaultTextValueWrapper;
				spnAdvancedSearchTitle.Title = defaultTextValueWrapper;
				spnAdvancedSearchTitle.Text = defaultTextValueWrapper;
				// The field is written through the local controller reference, which is this same
				// instance, so the type check below reads the span just stored.
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = spnAdvancedSearchTitle;
				// Only when Text is a StringFormatValueWrapper are its format values turned into a
				// JSON list for the data-sentencevalues attribute.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					// Each format value becomes an object with an empty SentenceSeparator. A value
					// without HasValue becomes an empty string, so two values "a" and a missing
					// one serialize as
					// [{"SentenceSeparator":"","SentenceValue":"a"},{"SentenceSeparator":"","SentenceValue":""}].
					foreach (var item in stringFormatValueWrapper.Values)
						values.Add(new
						{
							SentenceSeparator = String.Empty,
							SentenceValue = item.HasValue ? item.Value : String.Empty,
						});
					// The list is passed through SerializeToHtmlAttribute before it is stored as
					// the attribute text.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
				}
			}
			
		}
		
		/// <summary>
		/// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				// This span uses the same build pattern as the advanced search title with its own
				// text. It has the same visibility test, so when a search has run, both title
				// prefixes are visible together.
				StringValueWrapper defaultTextValueWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
				ContractNoticeManagementIFrameControllerGenerated controller = this;
				MVCViewSpan spn;
				
				spn = new MVCViewSpan("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
				spn.Controller = this;
				spn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
				MVCViewSpan spnQuickSearchTitle = spn;
				spnQuickSearchTitle.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.SearchExecuted.Value.Value, true); });
				spnQuickSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				spnQuickSearchTitle.HelpText = defaultTextValueWrapper;
				spnQuickSearchTitle.Title = defaultTextValueWrapper;
				spnQuickSearchTitle.Text = defaultTextValueWrapper;
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = spnQuickSearchTitle;
				// This sets data-sentencevalues only when Text is a format wrapper, with a missing
				// value written as an empty string.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach (var item in stringFormatValueWrapper.Values)
						values.Add(new
						{
							SentenceSeparator = String.Empty,
							SentenceValue = item.HasValue ? item.Value : String.Empty,
						});
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
				}
			}
			
		}
		
		/// <summary>
		/// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				// The trailing space in the label separates it from whatever text follows it when
				// the cell is rendered.
				StringValueWrapper defaultTextValueWrapper = new StringValueWrapper("Filtering over: ");
				ContractNoticeManagementIFrameControllerGenerated controller = this;
				MVCViewSpan spn;
				
				spn = new MVCViewSpan("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
				spn.Controller = this;
				spn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
				// Of the five spans, only this one gets its own CssClass; the rest inherit only
				// the cell's GridTitle class.
				spn.CssClass = "FilteringOver";
				MVCViewSpan spnFilteringOver = spn;
				// This span is visible under the same condition as the title prefixes, so the
				// label shows only after a search has been executed.
				spnFilteringOver.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.SearchExecuted.Value.Value, true); });
				spnFilteringOver.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				spnFilteringOver.HelpText = defaultTextValueWrapper;
				spnFilteringOver.Title = defaultTextValueWrapper;
				spnFilteringOver.Text = defaultTextValueWrapper;
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = spnFilteringOver;
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach (var item in stringFormatValueWrapper.Values)
						values.Add(new
						{
							SentenceSeparator = String.Empty,
							SentenceValue = item.HasValue ? item.Value : String.Empty,
						});
					// The attribute is written only when the Text check above succeeds.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
				}
			}
			
		}
		
		/// <summary>
		/// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			// Unlike its siblings, this span has no IsVisible delegate, so its visibility stays
			// whatever MVCViewSpan has by default.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				MVCViewSpan spn;
				
				// This span and the closing span pass null to the constructor, whereas the
				// fixed-text spans pass a dotted key built from the view and element path.
				spn = new MVCViewSpan(null);
				spn.Controller = this;
				spn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
				spn.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				// Help text, tooltip and text all come from the perspective placeholder helpers
				// under the same "GridTitle" key, so all three follow that placeholder and not a
				// fixed string.
				spn.HelpText = InitializePerspectivePlaceholderHelpText("GridTitle");
				spn.Title = InitializePerspectivePlaceholderToolTip("GridTitle");
				MVCViewSpan spnGridTitle = spn;
				// The span is stored in its field before Text is computed, so the placeholder call
				// runs with the field already set.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = spnGridTitle;
				spnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", spnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", spnGridTitle);
			}
			
		}
		
		/// <summary>
		/// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				ContractNoticeManagementIFrameControllerGenerated controller = this;
				MVCViewSpan spn;
				
				// This span is built like the title prefixes, but its text is assigned after the
				// field is stored instead of through a shared wrapper.
				spn = new MVCViewSpan(null);
				spn.Controller = this;
				spn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
				MVCViewSpan spnGridTitleEnd = spn;
				// Because the closing span uses the same visibility test as the prefixes, the
				// opening "(" and the closing ")" appear or hide together.
				spnGridTitleEnd.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.SearchExecuted.Value.Value, true); });
				spnGridTitleEnd.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = spnGridTitleEnd;
				// Text is the only property set from a fixed string here; HelpText and Title are
				// left unset.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
				// This runs the same format-value serialization as the prefix spans, keyed on the
				// type of the Text just assigned.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach (var item in stringFormatValueWrapper.Values)
						values.Add(new
						{
							SentenceSeparator = String.Empty,
							SentenceValue = item.HasValue ? item.Value : String.Empty,
						});
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
				}
			}
			
		}
		
		/// <summary>
		/// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			// Built like the title row: the guard prevents duplicates, and the parent is read from
			// the form table field as it stands when this method runs.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// Cells must exist before the cell initializer below, whose result is added here.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				
				// The row field is set before this call, so the cell can take the row as its
				// parent.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
			
		}
		
		/// <summary>
		/// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			// This follows the same null-guarded pattern; the cell hangs under the friendly search
			// text row stored just before this call.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
				};
				// ChildElements is created empty, before the nested table initializer, whose field
				// is added to it next.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The nested friendly search table is built by its own initializer, and whatever
				// its field holds after that call is appended as this cell's only child.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
			
		}
		#endregion Element Initialization
	}
}
