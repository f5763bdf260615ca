/*
 * Lazily builds the view elements of the bulk-action management page: a link that toggles the
 * search panels, a separator row, and a title row whose cell holds several title spans. Each
 * Initialize method checks its backing field for null, creates the element once, sets Controller
 * and ParentElement, and stores it in that field. The row and cell methods call their children's
 * initializers and then add the children's fields to their own collections. A child's
 * ParentElement is whatever its parent's field holds when the child is created, so initializing a
 * parent first is what links child to parent.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    #region Referenced types

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Mvc.Community.Videotutorial.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    #endregion

    /// <summary>
    /// Community.Videotutorial.VideoTutorialManagementBulkAction controller generated implementation.
    /// </summary>
    public abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
    {
        /// <summary>
        /// Creates element and initializes it with default values, if it is not initialized yet.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // The null check makes every later call a no-op, so the link, its click triggers and
            // the ViewData entry are created only once per controller instance; a second call will
            // not add duplicate triggers.
            if (_lnkAdvancedSearch == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string and a change to the wrapper reaches all three.
                var advancedSearchText = new StringValueWrapper("(Advanced search)");
                // The constructor argument is the page-qualified key, while Id below is the short
                // DOM id; the two strings differ and are not interchangeable.
                _lnkAdvancedSearch = new MVCViewLink("Community.Videotutorial.VideoTutorialManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = advancedSearchText,
                    Title = advancedSearchText,
                    Text = advancedSearchText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                        {                
                            // The delegate is evaluated when OpenInNewWindow is read, and it
                            // returns false on every call, so the link always opens in the same
                            // window.
                            return false;
                        })
                };

                // Builds the sentence-values list from the runtime type of Text: only a
                // StringFormatValueWrapper has placeholder Values to export. Each value becomes an
                // entry with empty text, and an unset value becomes an empty string; for example,
                // values ("x", unset) give [{text:"",value:"x"},{text:"",value:""}].
                var sentencevaluesList = new List<object>();
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var type = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var itemType in type.Values)
                    {
                        sentencevaluesList.Add(new 
                        {
                            text = string.Empty,
                            value = itemType.HasValue ? itemType.Value : string.Empty
                        });
                    }
                    // The data-sentencevalues attribute is written only inside this branch, so a
                    // link whose Text is a plain string wrapper renders without it.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesList); 
                }

                // One click fires both triggers in the order they were added: first the
                // quick-search parameter row is passed to toggleVisibility, then the
                // advanced-search row.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                    })
                });
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                    })
                });
                // Applies the service-action configuration registered under "toggleadvancedsearch"
                // to the finished link. This runs after the triggers are attached and before the
                // link is published to the view.
                GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
                // The ViewData key matches the element Id, which is how the view finds the link.
                // Because this line sits inside the null check, ViewData is filled only on the
                // call that creates the link.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Creates element and initializes it with default values, if it is not initialized yet.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Creates the separator row once. Later calls leave the existing row and its cells
            // untouched.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement is read from the form-table field right now. If the form table has
                // not been initialized yet, the row keeps a null parent even after the form table
                // is created.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // The Cells collection must exist before the Add below. The child initializer only
                // creates the cell field; it never adds itself to the row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();

                // If the cell field was already set by an earlier direct call, the initializer
                // does nothing and that existing cell is added. Its ParentElement stays whatever
                // the row field held when the cell was made, possibly null.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();


                // This Add is the only step that attaches the separator cell to the row. Without
                // it the cell exists but is never part of the row's Cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Creates element and initializes it with default values, if it is not initialized yet.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The separator cell has no child elements and only carries the FormSeparator
                // style. Its parent reference points to the row field, so calling this before the
                // row initializer leaves the parent null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
        }

        /// <summary>
        /// Creates element and initializes it with default values, if it is not initialized yet.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Creates the title row once, following the same pattern as the separator row: build
            // the row, create its cell, then attach the cell.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // The title row shares the form table as its parent, read at this moment exactly
                // as in the separator row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // A fresh cell collection is created before the cell initializer runs, so the Add
                // that follows has a collection to write into.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();


                // The title cell joins the row only through this Add; the cell initializer does
                // not attach itself.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Creates element and initializes it with default values, if it is not initialized yet.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The title cell uses the GridTitle style and holds the spans below rather than
                // plain text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };

                // The child collection is created before any span initializer runs. The spans are
                // added in this order: advanced-search title, quick-search title, filtering-over,
                // grid title, grid title end. The collection keeps that order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each span initializer is called before its field is added. The initializer is
                // what gives the field a value; without the call the Add would insert whatever the
                // field already holds.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                    
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);

                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                    
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);

                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                    
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);

                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                    
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

                // The grid-title-end span is appended last, after the grid title, so it follows
                // the grid title in the collection.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                    
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Creates element and initializes it with default values, if it is not initialized yet.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // The wrapper text is a fixed literal shared by help text, title and visible text,
                // just as on the advanced-search link.
                var advancedSearchTitleText = new StringValueWrapper("SEARCH RESULTS (");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate 
                                                                     {
                                                                         // The delegate runs each time visibility is read,
                                                                         // not at construction, so it reflects
                                                                         // Model.SearchExecuted at render time. The span
                                                                         // shows only when that flag equals true.
                                                                         return Model.SearchExecuted.Value.Value == true; 
                                                                     }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = advancedSearchTitleText,
                    Title = advancedSearchTitleText,
                    Text = advancedSearchTitleText
                };
                // Same sentence-values export as on the advanced-search link; it depends only on
                // the runtime type of this span's Text.
                var sentencevaluesList = new List<object>();
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var type = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var itemType in type.Values)
                    {
                        sentencevaluesList.Add(new 
                        {
                            text = string.Empty,
                            value = itemType.HasValue ? itemType.Value : string.Empty
                        });
                    }
                    // The attribute is set only when Text is a format wrapper, so a plain string
                    // title carries no data-sentencevalues.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesList); 
                }
            }
        }

        /// <summary>
        /// Creates element and initializes it with default values, if it is not initialized yet.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // The quick-search title has its own literal, but its structure matches the
                // advanced-search title span.
                var quickSearchTitleText = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate 
                                                                     {
                                                                         // Same condition as the advanced-search title, so
                                                                         // both spans become visible together once
                                                                         // SearchExecuted is true.
                                                                         return Model.SearchExecuted.Value.Value == true; 
                                                                     }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = quickSearchTitleText,
                    Title = quickSearchTitleText,
                    Text = quickSearchTitleText
                };
                // Same sentence-values export as above, built from this span's Text.
                var sentencevaluesList = new List<object>();
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var type = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var itemType in type.Values)
                    {
                        sentencevaluesList.Add(new 
                        {
                            text = string.Empty,
                            value = itemType.HasValue ? itemType.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesList); 
                }
            }
        }

        /// <summary>
        /// Creates element and initializes it with default values, if it is not initialized yet.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // This literal becomes the help text, title and text of the filtering-over span,
                // which also gets its own FilteringOver style.
                var filteringOverText = new StringValueWrapper("Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate 
                                                                     {
                                                                         // Visibility again follows SearchExecuted, checked
                                                                         // lazily at render time like the two title spans.
                                                                         return Model.SearchExecuted.Value.Value == true; 
                                                                     }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = filteringOverText,
                    Title = filteringOverText,
                    Text = filteringOverText
                };
                // Same sentence-values export, here applied to the filtering-over span's Text.
                var sentencevaluesList = new List<object>();
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var type = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (var itemType in type.Values)
                    {
                        sentencevaluesList.Add(new 
                        {
                            text = string.Empty,
                            value = itemType.HasValue ? itemType.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesList); 
                }
            }
        }

        /// <summary>
        /// Creates element and initializes it with default values, if it is not initialized yet.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // This span uses the parameterless constructor, so unlike the other spans it gets
                // no page-qualified key. Its help text and title come from the
                // perspective-placeholder helpers under the "GridTitle" key rather than from a
                // literal.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
                    
                };

                // The Text is assigned after construction because the helper takes the span itself
                // as an argument, and the span does not exist until the initializer above
                // completes.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                
            }
        }
    }
}
