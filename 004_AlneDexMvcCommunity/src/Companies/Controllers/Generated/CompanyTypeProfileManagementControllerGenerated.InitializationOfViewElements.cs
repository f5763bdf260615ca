/*
 * Builds, on first use, the view-element tree for the title cell of the form's title row and for
 * the row that holds the search-friendly text, inside the middle row of the main table. Each
 * Initialize method checks its backing field for null, creates the element with its id, parent
 * link and display settings, and for containers calls the child initializers in a fixed order,
 * adding each finished child to its own collection. Most spans and the friendly-search table get a
 * visibility delegate tied to Model.SearchExecuted. Spans whose text is a format wrapper copy its
 * values into a data-sentencevalues attribute.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Mvc.Helpers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
	{
				#region Initialization of View Elements
		
		#region _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1

		/// <summary>
		/// Creates the title cell with CSS class GridTitle and fills it with five spans.
		/// ParentElement is read from the title-row field when the cell is created, so if that
		/// field is still null at that moment the cell keeps a null parent.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			// The null check makes repeat calls do nothing, so the cell and its five children are
			// built and added only once per controller instance.
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
					CssClass = "GridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
	
				// Init Child Elements:
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				// Each child initializer only fills its own field; the cell adds the child here.
				// The order of these Add calls fixes the child order: advanced title, quick title,
				// filtering-over text, grid title, closing parenthesis.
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

		#region _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle

		/// <summary>
		/// Creates the span that opens the result heading with a fixed label, shown only after a
		/// search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null )
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var label = new StringValueWrapper("SEARCH RESULTS (");
				// The string argument is a dotted key built from the view path and the element id.
				// IsVisible is a delegate, so Model.SearchExecuted is read each time visibility is
				// evaluated, not once at creation.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = label,
					Title = label,
					Text = label,
				};
				// Runs only when Text is a format wrapper; for the plain wrapper assigned above,
				// the outcome depends on how the wrapper types are related.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					// Each format value becomes an entry with an empty Key. A value with HasValue
					// false becomes an empty string, so values "5" and unset give
					// [{Key:"",Value:"5"},{Key:"",Value:""}].
					var sentenceValues = new List<object>();
					var formatValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach (var wrapper in formatValue.Values)
					{
						sentenceValues.Add(new 
						{
							Key = string.Empty,
							Value = wrapper.HasValue ? wrapper.Value : string.Empty,
						});
					}
					// The list is serialized for use inside an HTML attribute; the indexer
					// replaces any data-sentencevalues value set earlier.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		#endregion//_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle

		#region _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle

		/// <summary>
		/// Builds the quick-search heading span with its own fixed label, in the same way as the
		/// advanced-search span and with the same visibility condition.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null )
			{
				var label = new StringValueWrapper("SEARCH RESULTS FOR");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = label,
					Title = label,
					Text = label,
				};
				// Copies the format values into data-sentencevalues, as in the advanced-search
				// span; unset values become empty strings.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach (var wrapper in formatValue.Values)
					{
						sentenceValues.Add(new 
						{
							Key = string.Empty,
							Value = wrapper.HasValue ? wrapper.Value : string.Empty,
						});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		#endregion//_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle

		#region _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver

		/// <summary>
		/// Builds the span that introduces the applied filter, styled with the FilteringOver CSS
		/// class and shown only after a search.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null )
			{
				var label = new StringValueWrapper("Filtering over: ");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
					CssClass = "FilteringOver",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = label,
					Title = label,
					Text = label,
				};
				// Same conversion of format values into the data-sentencevalues attribute as in
				// the heading spans.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach (var wrapper in formatValue.Values)
					{
						sentenceValues.Add(new 
						{
							Key = string.Empty,
							Value = wrapper.HasValue ? wrapper.Value : string.Empty,
						});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		#endregion//_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver

		#region _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle

		/// <summary>
		/// Unlike the other spans, this one has no fixed label and no visibility delegate; help
		/// text, tooltip and text all come from the perspective placeholder helpers keyed by
		/// GridTitle.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
					Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
				};
				// The span itself is passed to the helper along with the key, and the returned
				// value becomes its Text.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}
		#endregion//_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle

		#region _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd

		/// <summary>
		/// Builds the span that closes the heading with a parenthesis, shown only after a search,
		/// like the spans before it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				};
				// Text is assigned after construction, unlike the other spans, and no HelpText or
				// Title is set.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
				// Same conversion of format values into data-sentencevalues as in the other spans.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach (var wrapper in formatValue.Values)
					{
						sentenceValues.Add(new 
						{
							Key = string.Empty,
							Value = wrapper.HasValue ? wrapper.Value : string.Empty,
						});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		#endregion//_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd
		
		#endregion//_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1

		#region _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText

		/// <summary>
		/// Builds the form row that holds the friendly search text. A row keeps its children in
		/// Cells rather than ChildElements.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection(),
				};
	
				// Init Child Elements:
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				// Adds the single cell once it has been built by the call above.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
		}
		
		#region _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1

		/// <summary>
		/// Creates the row's only cell with CSS class SingleTD, containing the friendly-search
		/// table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
	
				// Init Child Elements:
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
		}

		#region _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable

		/// <summary>
		/// The search-executed visibility delegate is set on this table, not on the row or the cell
		/// that hold it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null )
			{
				// As with the other elements, ParentElement takes the cell field's value at this
				// point; the cell method creates the cell before calling here, so the link is set
				// on that path.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
	
				// Init Child Elements:
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				// Adds the first row, built by its own initializer, to the table's child
				// collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}
		#endregion//_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
		
		#endregion//_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
		
		#endregion//_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
		
		#endregion//Initialization of View Elements
	}
}
