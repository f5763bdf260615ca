/*
 * Builds the view-element tree for a bulk-action screen's title row and search-summary row. Each
 * element is built lazily, once, and kept in a field. An initializer creates its element with this
 * controller, an id and the parent taken from the parent's field. It then calls its child
 * initializers in order and adds each child's field to its own collection. Most title spans and
 * the summary table get their visibility from Model.SearchExecuted through a delegate. Spans whose
 * text is a format wrapper also get a data-sentencevalues attribute.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Help.Models;
using AlneDex.Services.Community.Contracts;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<Models.HelpManagerManagementBulkActionModel>
    {
        #region Element Initializers

		/// <summary>
		/// Reads _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow as its parent, so the title row
		/// must be built before this runs. If it is not, the cell's ParentElement stays null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
		    // Each initializer builds its element once and keeps it in a field. A repeat call
		    // returns without rebuilding, so later changes to the element survive.
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
		    {
		        // The cell must be assigned before its child initializers run, because each child
		        // reads this field as its ParentElement. Building the children first would leave
		        // their parent null.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
		        {
		            Controller = this,
		            Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
		            CssClass = @"GridTitle",
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
		        };

		        // The collection is created only on the first build, right before the children are
		        // added. Add calls on a null collection would fail.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Children are added in render order: "SEARCH RESULTS (" and "SEARCH RESULTS FOR",
				// then "Filtering over: ", the grid title, and finally ")". Reordering these calls
				// reorders the title row.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				// Each Add reads the field that the call just before it filled. If a span was
				// already built, its initializer returns early and the existing span is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				// The closing ")" and the opening "SEARCH RESULTS (" share the same SearchExecuted
				// condition, so the two brackets always show or hide together.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
			}
		}

		/// <summary>
		/// Builds the opening title span, which shows only after a search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
		    {		
				// One wrapper instance serves as the text, the help text and the tooltip, so all
				// three show the same string.
				var text = new StringValueWrapper("SEARCH RESULTS (");

				// The visibility delegate's lambda reads Model each time it is invoked, not once
				// here. The span follows SearchExecuted as the model changes after the build.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = text,
					Title = text,
				};

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = text;
			
				// This branch runs only when the text is a format wrapper. Each format value
				// becomes an {Id, Value} pair in the data-sentencevalues attribute, in the same
				// order as Values. Id is always empty, and a value without HasValue is written as
				// an empty string.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var replacements = new List<object>(); 
					var sentenceWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					// Values are read in order, so entry n of the JSON matches value n of the
					// wrapper. An empty Values list still produces an empty list that is
					// serialized and written.
					foreach(var value in sentenceWrapper.Values)
					{
						// Example: two values, "5" and one without HasValue, give the pairs {Id
						// "", Value "5"} and {Id "", Value ""}.
						replacements.Add(new { Id = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					
					// The indexer assignment replaces any earlier data-sentencevalues attribute on
					// this span.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(replacements);
				}
            }
		}

		/// <summary>
		/// Same pattern as the advanced title, with "SEARCH RESULTS FOR". Both titles share the
		/// SearchExecuted condition. After a search, the row therefore reads "SEARCH RESULTS (
		/// SEARCH RESULTS FOR Filtering over: " followed by the grid title and ")".
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
		    {		
				var text = new StringValueWrapper("SEARCH RESULTS FOR");

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = text,
					Title = text,
				};

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = text;
			
				// Same format-wrapper handling as the advanced title; only the span field differs.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var replacements = new List<object>(); 
					var sentenceWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach(var value in sentenceWrapper.Values)
					{
						replacements.Add(new { Id = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(replacements);
				}
            }
		}

		/// <summary>
		/// Among the five title-row spans, this is the only one given a CssClass ("FilteringOver").
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
		    {		
				var text = new StringValueWrapper("Filtering over: ");

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
					CssClass = "FilteringOver",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = text,
					Title = text,
				};

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = text;
			
				// Same format-wrapper handling as the spans above.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					var replacements = new List<object>(); 
					var sentenceWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach(var value in sentenceWrapper.Values)
					{
						replacements.Add(new { Id = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(replacements);
				}
            }
		}

		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
		    {		
				// This span sets no IsVisible, unlike its siblings. Its text, help text and
				// tooltip all come from the "GridTitle" perspective placeholder.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
					Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
				};

				// Text is set after the object initializer because this call takes the span
				// itself. Inside the initializer, the field is still null, since it is assigned
				// only once construction finishes.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
		}

		/// <summary>
		/// Builds the closing ")" span of the title row.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
		    {		
				// Unlike the other fixed-text spans, this one gets no HelpText or Title; only Text
				// is set.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
				};

				// Text is assigned after construction here, not in the initializer, so the format
				// check below sees the final value.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
			
				// Same format-wrapper handling as the spans above.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					var replacements = new List<object>(); 
					var sentenceWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach(var value in sentenceWrapper.Values)
					{
						replacements.Add(new { Id = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(replacements);
				}
            }
		}

		/// <summary>
		/// Builds the row that holds the search summary, as the second branch under the form table
		/// beside the title row.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
		    // On a repeat call the existing row is kept, and no second cell is added.
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
		    {
		        // The row sets no visibility of its own. Only the summary table inside it is tied
		        // to SearchExecuted, so the row and its cell are still built before any search.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
		        {
		            Controller = this,
		            Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
		        };

		        // A row stores its children in Cells rather than ChildElements. The summary cell
		        // goes there.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
		
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				// The cell's field is filled by the call on the line above, so these two lines
				// must stay in this order.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
		}

		/// <summary>
		/// Builds the single cell of the summary row. Its parent is the row's field, so the row
		/// must already exist.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
		    {
		        // The cell sets no visibility, so before a search it still renders as an empty
		        // cell.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
		        {
		            Controller = this,
		            Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
		            CssClass = @"SingleTD",
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
		        };

		        // The collection is created only on the first build, before the summary table is
		        // added.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				// Adds the table whose field the call above just filled.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
		    // Like the cell and the row above it, the table is built once. Its child row is
		    // created and added only on that first build.
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
		    {
		        // Visibility is set on the table rather than on the row or cell. Without a search,
		        // only the table is hidden and its ancestors remain.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable()
		        {
		            Controller = this,
		            Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
		            IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
		        };

		        // The collection is created only on the first build, before Row1 is added to it.
		        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Fills the Row1 field that the next line adds. Swapping the two lines would add
				// whatever the field held before.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}
		#endregion
    }
}
