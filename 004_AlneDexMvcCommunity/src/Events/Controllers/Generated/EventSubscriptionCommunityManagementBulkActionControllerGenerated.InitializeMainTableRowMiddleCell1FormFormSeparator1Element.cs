/*
 * Lazily builds one branch of a view-element tree for the event-subscription bulk-action page: a
 * separator row, a title row whose single cell holds five spans, and a search-friendly-text row,
 * all parented to the form table in _tblMainTableTrRowMiddleTdCell1TblForm. Each Initialize method
 * creates its element only while its backing field is null, sets Controller, Id and ParentElement,
 * then calls the initializers of its children and adds their fields to its Cells or ChildElements
 * collection. A parent's field must be assigned before its children are built, because each child
 * copies that field into its own ParentElement. Several title spans take their visibility from a
 * delegate over Model.SearchExecuted, and the model is not read when the span is built.
 */
#region Imports...
 using System; 
 using System.Collections.Generic; 
 using System.ServiceModel; 
 using Fenlalio.CommonLibrary.Logging; 
 using Fenlalio.CommonLibrary.Collections; 
 using Fenlalio.CommonLibrary.Common; 
 using Fenlalio.CommonLibrary.Common.Localization; 
 using Fenlalio.CommonLibrary.MetaData; 
 using Fenlalio.CommonLibrary.MetaModels; 
 using Fenlalio.CommonLibrary.Services.Contracts; 
 using Fenlalio.CommonLibrary.Services.DataContracts; 
 using Fenlalio.CommonLibrary.MvcLib.ViewElements; 
 using Fenlalio.CommonLibrary.MvcLib.Attributes; 
 using Fenlalio.CommonLibrary.MvcLib.Controllers; 
 using Fenlalio.CommonLibrary.MvcLib.Models; 
 using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
 using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes; 
 using Fenlalio.CommonLibrary.DataModel; 
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; 
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums; 
 using Fenlalio.Receiver.Services.Contracts; 
 using AlneDex.Services.Community.Contracts; 
 using AlneDex.Services.Community.Contracts.DataContracts; 
 using AlneDex.ReferenceData.Mvc.Client; 
 using AlneDex.ReferenceData.Mvc.Models; 
 using Fenlalio.ReferenceData.Services.Contracts; 
 using AlneDex.Mvc.Community.Events.Models; 
 using System.Web; 
 using Fenlalio.CommonLibrary.MvcLib.Expressions; 

#endregion 

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the separator row of the form table and its single cell, and attaches that cell
        /// to the row's Cells collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // The null guard makes repeated calls no-ops, so the row is created once and its cell
            // is never added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement copies whatever the form-table field holds at this moment; a form
                // table assigned later is not picked up by this row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    };
                // The collection must exist before the Add below, which casts it to
                // CustomList<MVCViewTableCell> and so depends on this concrete type.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // Runs before the Add so the cell field is set; if the cell was already built,
                // this call does nothing and the existing instance is added.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                ((CustomList<MVCViewTableCell>)(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells)).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the separator row's only cell, styled with the FormSeparator CSS class and given
        /// no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // Skipped when the cell already exists, so a cell built earlier keeps its original
            // settings.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // Assumes the separator row field is already set, which holds when it is called
                // from the row initializer above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                        CssClass = "FormSeparator",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                    };
            }
        }
        
        /// <summary>
        /// Builds the title row of the form table and attaches its single cell, following the same
        /// create-then-attach order as the separator row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    };
                // The Cells collection is replaced only on first creation, inside the null guard,
                // so cells added on earlier calls are kept.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                ((CustomList<MVCViewTableCell>)(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells)).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the title cell with the GridTitle CSS class and fills its ChildElements with
        /// five spans, in a fixed order.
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
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                    };
                // The child collection must exist before any of the Add calls below, which cast it
                // to CustomList<MVCViewElement>.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each span initializer is paired with the Add that follows it, so the collection
                // ends up ordered: advanced-search title, quick-search title, filtering-over, grid
                // title, closing parenthesis.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                ((CustomList<MVCViewElement>)(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements)).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                ((CustomList<MVCViewElement>)(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements)).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                ((CustomList<MVCViewElement>)(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements)).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                ((CustomList<MVCViewElement>)(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements)).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                ((CustomList<MVCViewElement>)(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements)).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        
        /// <summary>
        /// Creates the span holding the fixed text "SEARCH RESULTS (", shown only after a search
        /// has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var tempText = new StringValueWrapper("SEARCH RESULTS (");
                // Unlike the grid-title spans, this constructor gets a non-null key string built
                // from the element Id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = tempText,
                        Title = tempText,
                        Text = tempText,
                    };
                // Text is a format wrapper only when it carries substitution values; in that case
                // they are exposed to the client in an HTML attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var arguments = new List<object>();
                    var values = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
                    foreach (var value in values.Values)
                    {
                        // Each value becomes an entry with an empty PropertyName; a value with
                        // none gets an empty string. For example, values "x" and unset give two
                        // entries whose PropertyValue is "x" and "".
                        arguments.Add(new { PropertyName = string.Empty, PropertyValue = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized through SerializeToHtmlAttribute and stored under
                    // data-sentencevalues, replacing any earlier value of that attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);
                }
                
            }
        }
        
        /// <summary>
        /// Creates the span holding the fixed text "SEARCH RESULTS FOR". It uses the same
        /// SearchExecuted visibility rule as the advanced-search title, so both are shown or hidden
        /// together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // The same wrapper backs HelpText, Title and Text for this span.
                var tempText = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = tempText,
                        Title = tempText,
                        Text = tempText,
                    };
                // Same handling of format values as for the advanced-search title: each value
                // becomes one entry in the data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var arguments = new List<object>();
                    var values = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
                    foreach (var value in values.Values)
                    {
                        arguments.Add(new { PropertyName = string.Empty, PropertyValue = value.HasValue ? value.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);
                }
                
            }
        }
        
        /// <summary>
        /// Creates the span holding "Filtering over: " with the FilteringOver CSS class, visible
        /// under the same SearchExecuted rule as the other title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // The trailing space stays part of the text, so whatever follows it in the cell
                // reads as a continuation.
                var tempText = new StringValueWrapper("Filtering over: ");
                // The key string passed to the constructor follows the same pattern as the other
                // fixed-text spans, with this element's Id as the suffix.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                        CssClass = "FilteringOver",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = tempText,
                        Title = tempText,
                        Text = tempText,
                    };
                // Converts any substitution values into the data-sentencevalues attribute, one
                // entry per value with an empty name.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var arguments = new List<object>();
                    var values = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
                    foreach (var value in values.Values)
                    {
                        arguments.Add(new { PropertyName = string.Empty, PropertyValue = value.HasValue ? value.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);
                }
                
            }
        }
        
        /// <summary>
        /// Creates the grid-title span, whose help text, tooltip and text all come from the
        /// perspective placeholder named "GridTitle". No IsVisible is set here, unlike the spans
        /// around it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // Passes null to the constructor, as the other spans whose text is not fixed here
                // do.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                        Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
                    };
                // Text is assigned after construction because the placeholder initializer takes
                // the span itself; inside the object initializer the field would still be null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        
        /// <summary>
        /// Creates the span holding the closing ")" that ends the "SEARCH RESULTS (" text. It is
        /// visible only when SearchExecuted is true, matching the opening span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // Only the visibility delegate is set here; Text is assigned separately below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    };
                // Unlike the fixed-text spans above, only Text is set, so HelpText and Title
                // remain unset.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // Same format-value handling as the other fixed-text spans, applied after Text is
                // assigned.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    var arguments = new List<object>();
                    var values = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper);
                    foreach (var value in values.Values)
                    {
                        arguments.Add(new { PropertyName = string.Empty, PropertyValue = value.HasValue ? value.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);
                }
                
            }
        }
        
        /// <summary>
        /// Builds the search-friendly-text row of the form table and attaches its single cell,
        /// using the same guard and create-then-attach order as the other rows.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    };
                // A fresh Cells collection is created only on first build, inside the null guard.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                // The cell must be initialized before the Add below so the field is set when it is
                // added.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                ((CustomList<MVCViewTableCell>)(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells)).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Creates the search-friendly-text cell with the SingleTD CSS class and gives it a single
        /// child, the friendly-search table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // ParentElement takes the row field, so this assumes the row initializer has
                // already assigned it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                    };
                // The child collection must exist before the cast and Add below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initializes the friendly-search table before adding its field. If that table is
                // already built, the existing instance is added.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                ((CustomList<MVCViewElement>)(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements)).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
    }
}
