/*
 * Builds part of a management screen's view tree on demand: the title cell of the form's title
 * row, and the search-summary row beneath it, all held in controller fields. Each initializer
 * creates its element only while its field is null, sets Controller and ParentElement, then calls
 * the initializers of its children and appends their fields in display order. A parent's field
 * must be assigned before its child initializers run, because each child reads that field as its
 * ParentElement. Most spans, and the friendly search table, get a visibility delegate over
 * Model.SearchExecuted, so they show only when it reports true.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
	using Fenlalio.CommonLibrary.Base;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Enums;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Actions;
	using Fenlalio.CommonLibrary.MvcLib.Base;
	using Fenlalio.CommonLibrary.MvcLib.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controls;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
	using Fenlalio.CommonLibrary.MvcLib.Web;
	using Fenlalio.CommonLibrary.MvcLib.Web.Security;
	using AlneDex.Mvc.Community.Companies.Models;
	
	public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementModel>
	{
		/// <summary>
		/// Builds the GridTitle cell and fills it with five spans. The Add order is the display
		/// order: search-results prefix, quick-search prefix, filtering label, grid title, closing
		/// bracket. Once the field is set, a later call does nothing, so the children are never
		/// added twice.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				// The cell is stored before any child initializer runs, because each child span
				// takes this field as its ParentElement; reversing the order would leave the
				// children with a null parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
					CssClass = "GridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow, 
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// Each child initializer fills the field added on the next line; if that field was
				// already set, the initializer skips creation and the existing span is added.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(@_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(@_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(@_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(@_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(@_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
			}
		}
		
		/// <summary>
		/// Creates the opening search-results span once; its literal ends in an open bracket that
		/// the GridTitleEnd span closes.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				// One wrapper serves as help text, tooltip and display text, so all three show the
				// same literal.
				var helpText = new StringValueWrapper("SEARCH RESULTS (");
				// The first argument is the Id prefixed with the module and screen path. IsVisible
				// wraps a delegate, so Model is read each time visibility is queried rather than
				// here, and the span follows the search state at that moment.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};

				// Only a format wrapper carries placeholder values. For each value, an entry with
				// an empty type and the value is added, using an empty string when the value is
				// missing, and the list is serialized into data-sentencevalues. Values "x" and a
				// missing one give [{type:"",value:"x"},{type:"",value:""}].
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var sentenceValueText = new List<object>();
					var wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach(var value in wrapper.Values)
					{
						sentenceValueText.Add(new {type = string.Empty, value = value.HasValue ? value.Value : string.Empty});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueText);
				}
				
			}
		}
		
		/// <summary>
		/// Built like the advanced-search title, differing only in key, Id and literal. Both spans
		/// use the same visibility condition, so they appear or hide together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				var helpText = new StringValueWrapper("SEARCH RESULTS FOR");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};

				// Same sentence-value serialization as the advanced-search span, applied to this
				// span's own Text.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var sentenceValueText = new List<object>();
					var wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach(var value in wrapper.Values)
					{
						sentenceValueText.Add(new {type = string.Empty, value = value.HasValue ? value.Value : string.Empty});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueText);
				}
				
			}
		}
		
		/// <summary>
		/// Built like the two search titles but with the FilteringOver CSS class, the only span in
		/// this cell given one.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				var helpText = new StringValueWrapper("Filtering over: ");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					CssClass = "FilteringOver",
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};

				// Same sentence-value serialization as its sibling spans.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					var sentenceValueText = new List<object>();
					var wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach(var value in wrapper.Values)
					{
						sentenceValueText.Add(new {type = string.Empty, value = value.HasValue ? value.Value : string.Empty});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueText);
				}
				
			}
		}
		
		/// <summary>
		/// Unlike its siblings, this span has no IsVisible and no fixed literal, so no visibility
		/// condition is set on it. Its help text, tooltip and text all come from the perspective
		/// placeholder named GridTitle.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
					HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
					Title = InitializePerspectivePlaceholderToolTip("GridTitle")
				};
				// Text is assigned after construction because
				// InitializePerspectivePlaceholderValue takes the span itself, which exists only
				// once the initializer block has finished.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}
		
		/// <summary>
		/// Builds the closing span that ends the bracket opened by the advanced-search literal. It
		/// shares that span's visibility condition, so the pair appears or hides together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
				};
				
				// Only Text is set here; this span gets no help text or tooltip, unlike the other
				// literal spans.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
				
				// Same sentence-value serialization as the other spans, keyed to this span's Text.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					var sentenceValueText = new List<object>();
					var wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach(var value in wrapper.Values)
					{
						sentenceValueText.Add(new {type = string.Empty, value = value.HasValue ? value.Value : string.Empty});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueText);
				}
				
			}
		}
		
		
		/// <summary>
		/// Builds the search-summary row of the form table as a chain: row, then a single cell,
		/// then the friendly search table inside it. A row keeps its children in Cells rather than
		/// ChildElements.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm, 
					Cells = new MVCViewTableCellCollection()
				};
				
				// The cell initializer reads this row's field as its ParentElement, which is why
				// the row is stored first.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(@_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
		}
		/// <summary>
		/// The cell carries the SingleTD class and holds only the friendly search table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText, 
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(@_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
		}
		
		/// <summary>
		/// The table is the element in this chain that carries the visibility condition; the row
		/// and the cell are built without an IsVisible of their own.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// Fills the row field added below; this table's field is already assigned, so that
				// initializer can reference it.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}
	}
}
