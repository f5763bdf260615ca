/*
 * Builds, on first request, the view elements for the title row's spans and for the search-summary
 * row of the bulk-action form, and stores each element in a controller field. Each initializer
 * returns at once when its field is already set, so repeated calls reuse one element. The
 * search-summary row initializer calls its child initializers in turn, down to an ellipsis span.
 * Each child stores its element and the parent then adds it to its own collection. A child takes
 * its ParentElement from the parent's field, so the parent field must already be assigned when the
 * child initializer runs. Three elements read Model.SearchExecuted through a stored delegate to
 * decide their visibility.
 */
#pragma warning disable 1591

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;


    /// <summary>
    /// Strongly typed Generated base controller for MVC controller: SalesContractIntegrationBulkAction.
    /// </summary>
	public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionModel>
    {
		/// <summary>
        /// Initialized method of Span Element: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver    
        /// </summary>		
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
			// ID: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same fixed label.
				StringValueWrapper spnFilteringOverTextPerspective00 = new StringValueWrapper("Filtering over: ");
				    
				// Unlike the other elements in this file, this span is built with a qualified key
				// string passed to its constructor. ParentElement is read from the title cell's
				// field at this moment, so it is null if that cell has not been assigned yet.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				{ 
						 Controller = this,
				         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
						 CssClass = "FilteringOver",
						 IsVisible = new DelegateValueWrapper<bool?>(()=>Model.SearchExecuted.Value == true),
						 ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
						 HelpText = spnFilteringOverTextPerspective00,
						 Title = spnFilteringOverTextPerspective00,
						 Text = spnFilteringOverTextPerspective00,
				};

    			// This branch runs only when Text is a StringFormatValueWrapper. It then copies
    			// the wrapper's format values into a data-sentencevalues attribute for the
    			// rendered span.
    			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    // Holds one anonymous entry per format value, in the same order as
                    // sentenceValue.Values.
                    var sentenceValuesList = new List<object>();
                    var sentenceValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    // When Values is empty, the list stays empty and the attribute holds an empty
                    // JSON array.
                    foreach (var value in sentenceValue.Values)
                    {
                        // An entry with no value gets an empty showText, and hiddenText is always
                        // empty. For example, values "Active" and one with no value give
                        // [{hiddenText:"",showText:"Active"},{hiddenText:"",showText:""}].
                        sentenceValuesList.Add(new { hiddenText = string.Empty, showText = value.HasValue ? value.Value : string.Empty });
                    }
                    // Indexing Attributes replaces any earlier data-sentencevalues value on this
                    // element instead of adding a second one.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
			}
        }


		/// <summary>
        /// Initialized method of Span Element: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle    
        /// </summary>		
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
			// ID: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				  
				// The help text and tooltip come from the perspective placeholder helpers, keyed
				// by "GridTitle", and not from literal strings.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan()
				{ 
						 Controller = this,
				         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
						 ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
							
						 HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle"),
						 Title = this.InitializePerspectivePlaceholderToolTip("GridTitle"),
				};

				// The text is assigned after the object initializer, because the placeholder call
				// takes the span itself as an argument and the span has to exist first.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				this.InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
        }


		/// <summary>
        /// Initialized method of Span Element: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd    
        /// </summary>		
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
			// ID: tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				  
				// This span has no text or tooltip in its initializer. It shares the visibility
				// rule of the filtering label and the search table, so it is shown only when
				// SearchExecuted is true.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
				{ 
						 Controller = this,
				         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
						 IsVisible = new DelegateValueWrapper<bool?>(()=>Model.SearchExecuted.Value == true),
						 ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
							
				};

				
				    // This span's text is a fixed closing parenthesis. It is set outside the
				    // initializer, so the type check below tests this assigned wrapper.
				    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
				
    			// This is the same format-value export as for the filtering label, applied to this
    			// span's Text.
    			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();
                    var sentenceValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    // Each value becomes an entry whose showText is the value's text when HasValue
                    // is true, and an empty string otherwise.
                    foreach (var value in sentenceValue.Values)
                    {
                        sentenceValuesList.Add(new { hiddenText = string.Empty, showText = value.HasValue ? value.Value : string.Empty });
                    }
                    // The JSON text is produced by the shared helper, so whatever encoding it
                    // applies for HTML attributes applies here too.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
			}
        }


		/// <summary>
        /// Initialized method of TableRow Element: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			// ID: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				 
				// This row hangs under the form table field, so that field must be set before this
				// initializer runs. The row's children are built below.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
				{
						Controller = this,
						
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				
				// The collection must exist before the child cell is added; calling Add on a null
				// Cells property would throw.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				// The cell initializer reads this row's field for its ParentElement, so the row
				// must be assigned before this call.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				// The cell is added from its field after initialization. A cell that already
				// existed is reused and not rebuilt.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
		}
		/// <summary>
        /// Initialized method of TableCell Element: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
			// ID: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				    
				// The single cell of the search-summary row. The "SingleTD" class is rendered on
				// it.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
				{ 
						 Controller = this,
				         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
						 CssClass = "SingleTD",
						 ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
				};
				    
				    // The child collection is created here so that the table built next can be
				    // added to it.
				    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
					// This cell's only child is the search-summary table.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);

				
			}
        }
		/// <summary>
        /// Initialized method of Table Element: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
			// ID: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				  
				// The delegate is stored and not run here. It reads Model.SearchExecuted each time
				// the wrapper evaluates it, so the table's visibility follows the model at render
				// time, not at build time.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable()
				{ 
						 Controller = this,
				         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
						 IsVisible = new DelegateValueWrapper<bool?>(()=>Model.SearchExecuted.Value == true),
						 ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
							
				};

				
				    // The collection is created before the row initializer runs, because the row
				    // is added to it right afterwards.
				    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
					// This table holds a single row, added here after that row's initializer has
					// stored it in its field.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);

				
			}
        }
		/// <summary>
        /// Initialized method of TableRow Element: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
			// ID: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{
				  
				// The row's ParentElement points back to the search-summary table, which was
				// assigned just before this initializer was called.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow()
				{ 
						 Controller = this,
				         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
						 ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
							
				};

				
		// Cells must be created before either cell initializer's result is added below.
		this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				// Cells appear in the order they are added, so the summary-text cell comes first.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				// The buttons cell is added second, so it follows the summary-text cell in the
				// row.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}
        }
		/// <summary>
        /// Initialized method of TableCell Element: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
			// ID: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{
				  
				// The cell carries the "SearchFriendlyText" class and holds only the result-text
				// span.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell()
				{ 
						 Controller = this,
				         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
						 CssClass = "SearchFriendlyText",
						 ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
							
				};

				
				    // The collection is created first, so the span can be added to it after its
				    // initializer runs.
				    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
					// The span is added from its field, so an existing span is reused rather than
					// rebuilt.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);

				
			}
        }
		/// <summary>
        /// Initialized method of SpanEllipsis Element: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText    
        /// </summary>		
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
			// ID: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{
				  
				// This ellipsis span is set up with a 150-character display count and "(...)" as
				// its ellipsis symbol. It has no visibility rule of its own, and its table
				// ancestor's rule governs it instead.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis()
				{ 
						 Controller = this,
				         Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
						 ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
						 NumberOfCharactersToDisplay = 150,
						 EllipsisSymbol = "(...)",
				};  
                // The text starts as an empty StringValueWrapper in this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
				
    			// This is the same format-value export as the other spans; it applies only if Text
    			// is a StringFormatValueWrapper.
    			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();
                    var sentenceValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                    // Values are read in order, and each one adds exactly one entry, so the JSON
                    // array has as many entries as there are format values.
                    foreach (var value in sentenceValue.Values)
                    {
                        // For example, a single value with HasValue false yields
                        // [{hiddenText:"",showText:""}].
                        sentenceValuesList.Add(new { hiddenText = string.Empty, showText = value.HasValue ? value.Value : string.Empty });
                    }
                    // The serialized list is stored under the same data-sentencevalues key that
                    // the other spans use.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
			}
        }
	}
}

#pragma warning restore 1591
