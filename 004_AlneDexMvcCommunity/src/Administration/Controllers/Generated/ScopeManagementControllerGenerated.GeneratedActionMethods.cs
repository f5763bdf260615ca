/*
 * Builds, on demand, the view elements for two parts of a form in the main table: the title row's
 * text spans and the row that summarises an executed search. Each Initialize...Element method
 * creates its element only when the backing field is still null. It then sets the id, CSS class,
 * parent link and visibility, and for containers it runs the child initializers and adds the
 * children in a fixed order. Several elements are visible only while Model.SearchExecuted holds
 * true. ParentElement takes whatever the parent field holds at construction time, so parents are
 * expected to be built before their children. Text spans whose text is a format wrapper also get
 * their format values written into a data-sentencevalues attribute.
 */
#pragma warning disable
using Fenlalio.CommonLibrary.MetaModel;
using System;
using Fenlalio.CommonLibrary.Common.Providers;
using System.Web;
using System.Web.Caching;
using AlneDex.CommonBusiness.Common;
using Microsoft.Win32;
using System.Web.Security;
using System.Xml.Serialization;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.Common.Helpers;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using System.Diagnostics.Contracts;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Translator;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Mappings;
using Fenlalio.CommonLibrary.DocumentsManager;
using StarterSTSLib;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Controllers;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
  public abstract partial class ScopeManagementControllerGenerated : CommunityManagementControllerBase<ScopeManagementModel>
  {
        #region Generated Action Methods
        #region MainTable

        #region MainTableRow1

        #region MainTableRow1Middle

        #region MainTableRow1MiddleCell1


        #region MainTableRow1MiddleCell1Form

        #region MainTableRow1MiddleCell1FormTitleRow
		
	#region MainTableRow1MiddleCell1FormTitleRowCell1
		
	#region MainTableRow1MiddleCell1FormTitleRowCell1FilteringOver
            
        /// <summary>
        /// Creates the "Filtering over: " label span in the title row's first cell. It is public
        /// virtual, so a derived controller can override how this span is built.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // The null check makes the method idempotent. A second call keeps the existing span,
            // its text and its attributes rather than replacing them.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // A single wrapper instance serves as help text, title and text, so all three show
                // the same literal string.
                var spnFilteringOverText = new StringValueWrapper("Filtering over: ");
                // Visibility is a delegate, so it is checked each time IsVisible is read, not once
                // here. The leading false is a no-op in the OR. object.Equals against boxed true
                // makes both a null and a false SearchExecuted value hide the span. The cast to
                // ValueNodeBase<bool?, INode> throws InvalidCastException if SearchExecuted is
                // some other node type.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (false || object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(Model.SearchExecuted)).Value, true))),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText =  spnFilteringOverText,
                    Title =  spnFilteringOverText,
                    Text = spnFilteringOverText
                };
                // The attribute is written only when Text is a StringFormatValueWrapper. Any other
                // wrapper leaves Attributes unchanged.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    // The list holds anonymous objects typed as dynamic so it can be passed
                    // straight to the JSON helper.
                    var spnFilteringOverSentences = new System.Collections.Generic.List<dynamic>();
                    var spnFilteringOverFmt = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    // Each format value maps to one entry in the same order, with an empty
                    // examples field. For example, values "abc" and an unset one give
                    // [{examples:"", val:"abc"}, {examples:"", val:""}], because HasValue false
                    // turns into an empty string.
                    foreach (IValueWrapper<string> spnFilteringOvervalue in spnFilteringOverFmt.Values) {
                        spnFilteringOverSentences.Add(new
                        {
                            examples = string.Empty,
                            val = spnFilteringOvervalue.HasValue ? spnFilteringOvervalue.Value : string.Empty
                        });
			}
			// The list is serialized through JsonHelper.SerializeToHtmlAttribute and stored under
			// the data-sentencevalues key, which overwrites any earlier value for that key.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnFilteringOverSentences);
                }
            }
        }
        #endregion //MainTableRow1MiddleCell1FormTitleRowCell1FilteringOver

		
	#region MainTableRow1MiddleCell1FormTitleRowCell1GridTitle
            
        /// <summary>
        /// Creates the grid-title span, whose help text, tooltip and text all come from the
        /// "GridTitle" perspective placeholder.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // Unlike the label span, this one gets a null constructor argument and a null
                // IsVisible, so no visibility condition is attached here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    IsVisible = null,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
                };
                // Text is assigned after construction because the placeholder initializer is
                // handed the span itself, which must already exist.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                var PerspectivePlaceholderGridTitleDataBoundExpressionValue = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

            }
        }
        #endregion //MainTableRow1MiddleCell1FormTitleRowCell1GridTitle

		
	#region MainTableRow1MiddleCell1FormTitleRowCell1GridTitleEnd
            
        /// <summary>
        /// Creates the span that holds a closing parenthesis after the grid title. It uses the same
        /// SearchExecuted visibility test as the "Filtering over: " span, so both show and hide
        /// together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd"      ,
                    IsVisible = new DelegateValueWrapper<bool?>(() => (false || object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(Model.SearchExecuted)).Value, true))),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1    ,
                              };
                // The text is set after the object initializer rather than inside it, and the
                // format-wrapper check below reads it straight back.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // This is the same sentence-values step as in the label span: each format value
                // becomes {examples:"", val}, and unset values become empty strings.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    var spnGridTitleEndSentences = new System.Collections.Generic.List<dynamic>();
                    var spnGridTitleEndFmt = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> spnGridTitleEndvalue in spnGridTitleEndFmt.Values) {
                        spnGridTitleEndSentences.Add(new
                        {
                            examples = string.Empty,
                            val = spnGridTitleEndvalue.HasValue ? spnGridTitleEndvalue.Value : string.Empty
                        });
			}
			// This stores the serialized list on the closing span under the same
			// data-sentencevalues key.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnGridTitleEndSentences);
                }

            }
        }
        #endregion //MainTableRow1MiddleCell1FormTitleRowCell1GridTitleEnd
    #endregion //MainTableRow1MiddleCell1FormTitleRowCell1
        #endregion //MainTableRow1MiddleCell1FormTitleRow

        #region MainTableRow1MiddleCell1FormSearchFriendlyText
            
        /// <summary>
        /// Creates the form row that holds the search summary. Its single cell is built by the
        /// child initializer and then added to Cells.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                // Cells is created in the initializer so that the Add call below has a collection
                // to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    IsVisible = null,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                                            Cells = new MVCViewTableCellCollection()
                };
                // The child initializer must run before the Add, because the Add reads the child
                // field. If that field were still null, a null would be added to Cells.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        #region MainTableRow1MiddleCell1FormSearchFriendlyTextCell1
            
        /// <summary>
        /// Creates the row's only cell, styled "SingleTD", which wraps the friendly-search table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // ChildElements is created here so the nested table can be added straight after
                // its initializer returns.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    CssClass = "SingleTD",
                    IsVisible = null,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                                            ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }

        #region MainTableRow1MiddleCell1FormSearchFriendlyTextCell1FriendlySearchTable
            
        /// <summary>
        /// Creates the nested table for the search summary. It is visible only when SearchExecuted
        /// is true, using the same delegate test as the title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (false || object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(Model.SearchExecuted)).Value, true))),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
                                            ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The table gets one row. The row initializer runs first so that its field is set
                // before the Add.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
        }

        #region MainTableRow1MiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1
            
        /// <summary>
        /// Creates the summary table's row, which holds the text cell followed by the buttons cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                    IsVisible = null,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                                            Cells = new MVCViewTableCellCollection()
                };
                // The order of the Add calls sets the cell order: the text cell is added first and
                // the buttons cell second.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }

        #region MainTableRow1MiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyText
            
        /// <summary>
        /// Creates the cell styled "SearchFriendlyText" that holds the truncating result-text span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                    CssClass = "SearchFriendlyText",
                    IsVisible = null,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                                            ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The span's initializer runs before the Add, so the cell receives the constructed
                // span rather than a null field.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }

        #region MainTableRow1MiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultText
            
        /// <summary>
        /// Creates an ellipsis span for the search result text. The span is configured to show 150
        /// characters and to use "(...)" as its ellipsis symbol.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // The ParentElement, NumberOfCharactersToDisplay and EllipsisSymbol settings are
                // all set in the object initializer, so they are in place before Text is assigned.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                    IsVisible = null,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText, NumberOfCharactersToDisplay = 150    , EllipsisSymbol = "(...)"  };
                // The initial text is an empty StringValueWrapper rather than a null Text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
                // This repeats the sentence-values step: the attribute is written only if the
                // empty text wrapper is a format wrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    var spnSearchResultTextSentences = new System.Collections.Generic.List<dynamic>();
                    var spnSearchResultTextFmt = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                    // Each value maps to an entry with an empty examples field. Unset values
                    // become empty strings, so the entry count always equals the number of format
                    // values.
                    foreach (IValueWrapper<string> spnSearchResultTextvalue in spnSearchResultTextFmt.Values) {
                        spnSearchResultTextSentences.Add(new
                        {
                            examples = string.Empty,
                            val = spnSearchResultTextvalue.HasValue ? spnSearchResultTextvalue.Value : string.Empty
                        });
			}
			// This stores the JSON for the result-text span under the data-sentencevalues key.
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnSearchResultTextSentences);
                }

            }
        }
        #endregion //MainTableRow1MiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultText
        #endregion //MainTableRow1MiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyText

        #region MainTableRow1MiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Buttons
            
        /// <summary>
        /// Creates the cell styled "Buttons" and fills it with the reset-search link and then the
        /// save-search link, in that order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // ChildElements starts empty here, so the order of the two Add calls below sets
                // the order of the links.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = "Buttons",
                    IsVisible = null,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                                            ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Each link's initializer runs right before its Add so that the field read by the
                // Add is already set.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save-search link is added second, after the reset link.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion //MainTableRow1MiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Buttons
        #endregion //MainTableRow1MiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1
        #endregion //MainTableRow1MiddleCell1FormSearchFriendlyTextCell1FriendlySearchTable
        #endregion //MainTableRow1MiddleCell1FormSearchFriendlyTextCell1
        #endregion //MainTableRow1MiddleCell1FormSearchFriendlyText
        #endregion //MainTableRow1MiddleCell1Form
        #endregion //MainTableRow1MiddleCell1
        #endregion //MainTableRow1Middle
        #endregion //MainTableRow1
        #endregion //MainTable

        #endregion
    }
#pragma warning restore
}
