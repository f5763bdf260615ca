/*
 * Lazily builds part of the view-element tree for a search results page: the title cell of the
 * form's title row, and the row that holds a table of search details. Each method creates its
 * element only when its backing field is still null, links it to a parent field, then runs the
 * initializers for its children and appends them in a fixed order. The elements keep a reference
 * to the controller, and several hold visibility delegates that read Model.SearchExecuted when
 * evaluated, not when built. Parent fields such as the title row and the form table are read here
 * but assigned elsewhere in the class.
 */
using System;
using System.Security.Principal;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Results;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Client;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.FileManager;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<TSARulesManagementModel>
    {
        /// <summary>
        /// Builds the title-row cell and fills it with five spans. The heading text sits in the
        /// fixed "SEARCH RESULTS (", "SEARCH RESULTS FOR", "Filtering over: " and ")" strings plus
        /// the placeholder-driven grid title between them. The method is virtual, so an override
        /// replaces all of this, including the child wiring.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The null check makes the method idempotent: a second call leaves the existing cell
            // and its children untouched and adds nothing twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // ParentElement takes whatever the title-row field holds at this moment, so the
                // row should be created before this cell for the link to be set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                // The collection must exist before the Add calls below, and it is replaced only on
                // first construction.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs before its Add so the field it fills is non-null
                // when appended; if a child field was already set, the initializer skips and that
                // existing element is added. An override of a child initializer must still assign
                // its field for the same reason.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // Adding in this order gives ChildElements the sequence advanced title, quick
                // title, filtering label, grid title, closing ")".
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        /// <summary>
        /// Creates the "SEARCH RESULTS (" span, shown only when the model reports that a search was
        /// run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // One wrapper instance serves as help text, title and text, so all three read the
                // same value.
                var text = new StringValueWrapper("SEARCH RESULTS (");
                // The constructor argument is the element Id prefixed with
                // "Community.Tsaproxy.TSARulesManagement."; the grid-title spans further down use
                // the parameterless constructor instead.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Model.SearchExecuted.Value.Value.Equals(true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // Only a format wrapper carries Values. For such text, its sentence values are
                // exported into an HTML attribute; for any other wrapper type no attribute is
                // written.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    // Entries are anonymous objects, so the list is typed as dynamic to hold them
                    // before serialization.
                    var perspectiveLocalizedData = new List<dynamic>();
                    StringFormatValueWrapper sentenceWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    // Each value yields one entry with an empty Key. A wrapper without a value
                    // contributes an empty string, so entry count always matches Values count; for
                    // example, values "a" and an unset one give
                    // [{Key:"",Value:"a"},{Key:"",Value:""}].
                    foreach(IValueWrapper<string> sentenceValue in sentenceWrapper.Values)
                    {
                        perspectiveLocalizedData.Add(new
                        {
                            Key = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    
                    // The list is serialized through the helper meant for HTML attribute values,
                    // and stored under data-sentencevalues on this span.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(perspectiveLocalizedData);
                }
            }
        }
        /// <summary>
        /// Same construction as the advanced title with the text "SEARCH RESULTS FOR"; both spans
        /// share the identical SearchExecuted visibility test, so they are shown or hidden
        /// together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // Like the other fixed texts, this string is passed as is, with no lookup call in
                // this method.
                var text = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Model.SearchExecuted.Value.Value.Equals(true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var perspectiveLocalizedData = new List<dynamic>();
                    StringFormatValueWrapper sentenceWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> sentenceValue in sentenceWrapper.Values)
                    {
                        perspectiveLocalizedData.Add(new
                        {
                            Key = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(perspectiveLocalizedData);
                }
            }
        }
        /// <summary>
        /// Builds the "Filtering over: " label, the only span here with its own CSS class, again
        /// visible only after a search.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // The trailing space in the literal is part of the rendered text and separates the
                // label from what follows it.
                var text = new StringValueWrapper("Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Model.SearchExecuted.Value.Value.Equals(true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var perspectiveLocalizedData = new List<dynamic>();
                    StringFormatValueWrapper sentenceWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> sentenceValue in sentenceWrapper.Values)
                    {
                        perspectiveLocalizedData.Add(new
                        {
                            Key = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(perspectiveLocalizedData);
                }
            }
        }
        /// <summary>
        /// Builds the span holding the grid title itself. It has no IsVisible delegate, unlike its
        /// siblings, and takes help text, tooltip and text from the perspective placeholder helpers
        /// keyed by "GridTitle".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // HelpText and Title can be set in the object initializer because their helpers
                // take only the key.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                
                // Text is assigned after construction because the helper receives the span itself;
                // inside the object initializer the field is not yet assigned and would still be
                // null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);                
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        /// <summary>
        /// Builds the span that closes the heading with ")", shown under the same SearchExecuted
        /// condition as the opening spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // No HelpText or Title is set here, so only Text is given a value below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Model.SearchExecuted.Value.Value.Equals(true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                };
                
                // Text is set after construction rather than in the initializer, and the attribute
                // check below then reads this value.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // Same sentence-value export as the title spans: it runs only when Text is a
                // format wrapper, producing one empty-keyed entry per value.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    var perspectiveLocalizedData = new List<dynamic>();
                    StringFormatValueWrapper sentenceWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> sentenceValue in sentenceWrapper.Values)
                    {
                        perspectiveLocalizedData.Add(new
                        {
                            Key = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(perspectiveLocalizedData);
                }
            }
        }
        /// <summary>
        /// Builds the form row that carries the search details, holding exactly one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                // The row is attached to the form table field, which must already be set for
                // ParentElement to be non-null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // Rows keep their cells in a Cells collection rather than ChildElements, and the
                // collection is created before the single Add.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        /// <summary>
        /// Builds the row's only cell, styled "SingleTD", whose one child is the search details
        /// table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // The cell points back to the row field set in the previous method, so the row
                // must be initialized first; the row method guarantees this by calling here after
                // assigning itself.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
        /// <summary>
        /// Builds the nested details table; its visibility delegate hides the whole table, and so
        /// its rows, until a search has been executed.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // IsVisible is a delegate, so the same element reflects later changes to
                // Model.SearchExecuted without being rebuilt.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Model.SearchExecuted.Value.Value.Equals(true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
                };
                // Tables here also use ChildElements for their rows, and the collection is created
                // before the row is appended.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer must assign its field before the following Add, which
                // appends whatever that field holds.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }
        
    }
}
