/*
 * Builds, once per controller instance, the view elements for the search header of the video
 * tutorial management page: an "(Advanced search)" link, a form separator row with one cell, and a
 * title row whose single cell holds a series of spans. Each Initialize method returns at once when
 * its backing field is already set, so repeated calls reuse the first element. A row method sets
 * its own field first, then calls the child cell's initializer and adds that cell, so the child's
 * ParentElement reads a non-null parent. The rows take their ParentElement from
 * _tblMainTableTrRowMiddleTdCell1TblForm, so that field must be set before they are built or the
 * parent stays null.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Mvc.Community.Videotutorial;
using AlneDex.Mvc.Community.Videotutorial.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.Archive.Client;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    /// <summary>
	/// Base class for VideoTutorialManagementController controller. Should contain all auto-generated code.
	/// </summary>
	public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementModel>
    {
        #region Elements
		#region Local element variables

		#region Main table row middle - element initializations
		#region TblMainTable.TrRowMiddle.TdCell1.TblForm.TrFormSeparator1

		#region Main table row middle - element initialization code
		/// <summary>
		/// Creates the advanced search link, attaches two client-side click calls, passes it
		/// through the base service action configuration and publishes it in ViewData for the view.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			// The null guard makes this a one-time build; a second call also skips the ViewData
			// assignment below, so ViewData holds the link only if the first call ran in the
			// current request.
			if (_lnkAdvancedSearch == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				StringValueWrapper wrapper = new StringValueWrapper("(Advanced search)");
				// OpenInNewWindow is a delegate that returns false whenever it is read, so the
				// link always opens in place.
				_lnkAdvancedSearch = new MVCViewLink("Community.Videotutorial.VideoTutorialManagement.lnkAdvancedSearch")
				{
					Controller = this, 
					Id = "lnkAdvancedSearch", 
					CssClass = "AdvancedSearchText", 
					HelpText = wrapper, 
					Title = wrapper, 
					Text = wrapper, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// This block runs only when Text is a StringFormatValueWrapper; for the plain
				// StringValueWrapper assigned above, the type test decides whether any attribute
				// is written.
				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();
					StringFormatValueWrapper formattedWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in formattedWrapper.Values)
					{
						// Each format value becomes a pair with an empty Key, and a wrapper
						// without a value contributes an empty string; for values "a" and an unset
						// one the list is [{Key:"",Value:"a"},{Key:"",Value:""}].
						arguments.Add(new { Key = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)item).HasValue ? item.Value : string.Empty });
					}
					((MVCViewElement)_lnkAdvancedSearch).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(arguments);
				}
				#region Actions

				#region OnClick
				// Click triggers run in the order they are added, so the quick search parameter
				// row is passed to toggleVisibility before the advanced one.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{ MethodName="toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument{
Value =  new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
				// The second trigger targets the advanced search parameter row, so a single click
				// acts on both rows.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{ MethodName="toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument{
Value =  new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
				#endregion OnClick
#endregion Actions
				// The action key "toggleadvancedsearch" is handed to the base controller together
				// with the link, after the click triggers are in place.
				base.GetServiceActionConfiguration(new string[]{ "toggleadvancedsearch" }, this._lnkAdvancedSearch);
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			} 
		}

		/// <summary>
		/// Builds the separator row under the form table and fills it with its one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
		
				// The cell collection is created here, before the child initializer runs, so Add
				// below has a target.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells=new MVCViewTableCellCollection();
				// If the cell field was already set by an earlier call, this does nothing and the
				// existing cell is added, keeping whatever ParentElement it was built with.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);

			} 
		}

		/// <summary>
		/// Builds the single separator cell, styled FormSeparator; its ParentElement is read from
		/// the row field at construction, so it is null if this runs before the row initializer.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", 
					CssClass = "FormSeparator", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				};
			} 
		}
		#endregion Main table row middle - element initialization code
		#endregion TblMainTable.TrRowMiddle.TdCell1.TblForm.TrFormSeparator1
		#endregion Main table row middle - element initializations

		#region Main table row middle - element initializations
		#region TblMainTable.TrRowMiddle.TdCell1.TblForm.TrTitleRow

		#region Main table row middle - element initialization code
		/// <summary>
		/// Builds the title row under the form table and adds its one cell, in the same
		/// row-then-cell order as the separator row.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
		
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells=new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);

			} 
		}

		/// <summary>
		/// Builds the title cell, styled GridTitle, and fills it with its child spans.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", 
					CssClass = "GridTitle", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
				};
		
				// Children are initialized and added one at a time, and the add order here is the
				// order they appear in the collection: advanced search title, quick search title,
				// filtering label, grid title, grid title end.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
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
		/// Builds the "SEARCH RESULTS (" span, shown only after a search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				StringValueWrapper wrapper = new StringValueWrapper("SEARCH RESULTS (");
				// IsVisible is a delegate, so Model.SearchExecuted is read each time visibility is
				// evaluated, not when the span is built. The node is cast to ValueNodeBase<bool?,
				// INode>, and object.Equals with true gives false for both false and null; a node
				// of another type throws InvalidCastException on evaluation.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", 
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchExecuted).Value, true)), 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = wrapper, 
					Title = wrapper, 
					Text = wrapper
				};
				// Same data-sentencevalues handling as on the link: written only when Text is a
				// StringFormatValueWrapper, with empty keys and empty strings for unset values.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();
					StringFormatValueWrapper formattedWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in formattedWrapper.Values)
					{
						arguments.Add(new { Key = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)item).HasValue ? item.Value : string.Empty });
					}
					((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(arguments);
				}
			}
		}

		/// <summary>
		/// Builds the "SEARCH RESULTS FOR" span with the same SearchExecuted visibility rule as the
		/// advanced search title, so both spans are visible or hidden together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				StringValueWrapper wrapper = new StringValueWrapper("SEARCH RESULTS FOR");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", 
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchExecuted).Value, true)), 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = wrapper, 
					Title = wrapper, 
					Text = wrapper
				};
				// The attribute is written only for a StringFormatValueWrapper Text, using the
				// same empty-key pairs as the other spans.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();
					StringFormatValueWrapper formattedWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in formattedWrapper.Values)
					{
						arguments.Add(new { Key = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)item).HasValue ? item.Value : string.Empty });
					}
					((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(arguments);
				}
			}
		}

		/// <summary>
		/// Builds the "Filtering over: " label with class FilteringOver, also visible only when
		/// SearchExecuted holds true.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				StringValueWrapper wrapper = new StringValueWrapper("Filtering over: ");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", 
					CssClass = "FilteringOver", 
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchExecuted).Value, true)), 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = wrapper, 
					Title = wrapper, 
					Text = wrapper
				};
				// When present, the data-sentencevalues list has one entry per format value, in
				// the wrapper's value order.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();
					StringFormatValueWrapper formattedWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in formattedWrapper.Values)
					{
						arguments.Add(new { Key = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)item).HasValue ? item.Value : string.Empty });
					}
					((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(arguments);
				}
			}
		}

		/// <summary>
		/// Builds the grid title span from the "GridTitle" perspective placeholder instead of fixed
		/// text, passing null as the constructor key.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				// HelpText and Title come from the help text and tooltip lookups for the same
				// "GridTitle" placeholder.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), 
					Title = InitializePerspectivePlaceholderToolTip("GridTitle")
				};
		
				// Text is assigned after construction because
				// InitializePerspectivePlaceholderValue takes the span itself as an argument, and
				// the span exists only once the initializer completes.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text=InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

				// This call repeats the placeholder lookup for the same span and discards its
				// return value, so Text keeps the result assigned above.
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			} 
		}
		#endregion Main table row middle - element initialization code
		#endregion TblMainTable.TrRowMiddle.TdCell1.TblForm.TrTitleRow
		#endregion Main table row middle - element initializations
		#endregion Local element variables
		#endregion Elements
	}
}
