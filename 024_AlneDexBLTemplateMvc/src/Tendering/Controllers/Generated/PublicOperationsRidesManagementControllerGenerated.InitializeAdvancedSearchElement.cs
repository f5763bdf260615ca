/*
 * Builds the view elements for part of a rides-management page on demand: a link that toggles the
 * quick and advanced search parameter rows, a separator row and a title row inside a form table,
 * and three text spans in that title row. Each initializer constructs its element only while its
 * backing field is null and then stores it there, so calling it again leaves the element and its
 * children as they are. Parent initializers assign their own field first, create the child
 * collection, call each child initializer and then add the child, because child initializers read
 * the parent's field to set ParentElement. The spans decide visibility through delegates that read
 * the model's SearchExecuted value each time visibility is asked for, not when the span is built.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Security;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {
        /// <summary>
        /// Builds the advanced search link and publishes it to ViewData; once the field is set,
        /// later calls skip the whole body, so triggers and attributes are never added twice.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if ((_lnkAdvancedSearch == null))
            {
                // One wrapper instance feeds HelpText, Title and Text, so all three carry the same
                // "(Advanced search)" string.
                StringValueWrapper _lnkAdvancedSearchHelptxt = new StringValueWrapper("(Advanced search)");
                this._lnkAdvancedSearch = new MVCViewLink("BusinessLine.Tendering.PublicOperationsRidesManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = _lnkAdvancedSearchHelptxt,
                    Title = _lnkAdvancedSearchHelptxt,
                    Text = _lnkAdvancedSearchHelptxt,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        // This delegate returns false every time it is evaluated, so the link is
                        // never flagged to open in a new window.
                        return false;
                    }),
                };
                // When Text is a StringFormatValueWrapper, its Values are copied into a
                // data-sentencevalues attribute; otherwise no such attribute is set here.
                if ((_lnkAdvancedSearch.Text is StringFormatValueWrapper))
                {
                    List<object> _lnkAdvancedSearchSentencevals = new List<object>();
                    StringFormatValueWrapper _lnkAdvancedSearchSentenceWrapper = ((StringFormatValueWrapper)(_lnkAdvancedSearch.Text));
                    foreach (IValueWrapper<string> _lnkAdvancedSearchLoopvalue in _lnkAdvancedSearchSentenceWrapper.Values)
                    {
                        // Each value becomes an object with an empty key and a value that falls
                        // back to an empty string when the wrapper has no value. For example,
                        // values "North" and one with no value give
                        // [{key:"",value:"North"},{key:"",value:""}], in the order Values
                        // enumerates them.
                        _lnkAdvancedSearchSentencevals.Add(new
                        {
                            key = "",
                            value = (_lnkAdvancedSearchLoopvalue.HasValue ? _lnkAdvancedSearchLoopvalue.Value : string.Empty),
                        });
                    }
                    // With zero values the list is empty but is still serialized and stored, so
                    // the attribute is present whenever Text is a format wrapper.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lnkAdvancedSearchSentencevals);
                }
                // Two click triggers are added in sequence, each calling toggleVisibility with one
                // literal selector; this first one flips the quick-search parameter row.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                        }}),
                });
                // The second trigger flips the advanced-search parameter row on the same click, so
                // one click toggles both rows, and two rows that start in opposite states swap.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                        }}),
                });
                // Runs after both triggers are attached, passing the "toggleadvancedsearch" action
                // name together with the link; what it sets on the link is decided by
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new string[] {
                        "toggleadvancedsearch"}, this._lnkAdvancedSearch);
                // Written only on the call that builds the link, inside the null check, so the
                // view finds the link under the "lnkAdvancedSearch" key.
                ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Builds the first separator row of the form table with a single cell. ParentElement takes
        /// the form table field's value at this moment, so a form table built later would leave
        /// this row with a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The collection has to exist before the Add below, since adding to a null Cells
                // would throw a NullReferenceException.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // Called only after the row field is assigned, because the cell initializer reads
                // that field for its own ParentElement.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // The cell is added even if its initializer found it already built; because this
                // line runs only on the call that builds the row, the cell goes into Cells once.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Builds the separator's only cell, styled "FormSeparator" and holding no text or
        /// children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // If this runs before the row exists, the cell is kept with a null ParentElement and
            // the later row build reuses it unchanged.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                };
            }
        }

        /// <summary>
        /// Builds the title row of the form table in the same way as the separator row: row field
        /// first, then one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // Cells is created before the child initializer runs and before the cell is added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer reads the row field assigned just above to set its
                // ParentElement.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the title cell, styled "GridTitle", and fills it with five spans whose order in
        /// ChildElements follows the Add calls: advanced title, quick title, filtering-over text,
        /// grid title, grid title end.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                };
                // ChildElements must exist before the first Add, or that Add would throw.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each span initializer runs before its Add so that the field being added is
                // already set; each span reads this cell's field, assigned above, as its parent.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Builds the span that starts the advanced results heading with "SEARCH RESULTS (".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null))
            {
                StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleHelptxt = new StringValueWrapper("SEARCH RESULTS (");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        // Evaluated when visibility is read, so it follows the current model.
                        // object.Equals(x, true) holds only when x equals a boxed true: a value of
                        // true shows the span, while false or null hides it, since
                        // object.Equals(null, true) is false.
                        return object.Equals(Model.SearchExecuted.Value.Value, true);
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleHelptxt,
                    Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleHelptxt,
                    Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleHelptxt,
                };
                // Same format-value copy as for the link: only a StringFormatValueWrapper Text
                // produces a data-sentencevalues attribute.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper))
                {
                    List<object> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleSentencevals = new List<object>();
                    StringFormatValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleSentenceWrapper = ((StringFormatValueWrapper)(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text));
                    foreach (IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleLoopvalue in _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleSentenceWrapper.Values)
                    {
                        // Empty key for every entry, and an empty string when a value is missing.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleSentencevals.Add(new
                        {
                            key = "",
                            value = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleLoopvalue.HasValue ? _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleLoopvalue.Value : string.Empty),
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleSentencevals);
                }
            }
        }

        /// <summary>
        /// Builds the span that starts the quick results heading with "SEARCH RESULTS FOR", under
        /// the same title cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null))
            {
                StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleHelptxt = new StringValueWrapper("SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        // Same check as the advanced title span, read at visibility time: shown
                        // only when SearchExecuted's inner value equals true.
                        return object.Equals(Model.SearchExecuted.Value.Value, true);
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleHelptxt,
                    Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleHelptxt,
                    Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleHelptxt,
                };
                // A plain string Text skips this block, and no data-sentencevalues attribute is
                // set.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper))
                {
                    List<object> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleSentencevals = new List<object>();
                    StringFormatValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleSentenceWrapper = ((StringFormatValueWrapper)(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text));
                    foreach (IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleLoopvalue in _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleSentenceWrapper.Values)
                    {
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleSentencevals.Add(new
                        {
                            key = "",
                            value = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleLoopvalue.HasValue ? _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleLoopvalue.Value : string.Empty),
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleSentencevals);
                }
            }
        }

        /// <summary>
        /// Builds the "Filtering over: " label span styled "FilteringOver"; its trailing space is
        /// part of the stored text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null))
            {
                StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverHelptxt = new StringValueWrapper("Filtering over: ");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        // Shares the visibility rule of both title spans, so all three appear or
                        // hide together for a given model value.
                        return object.Equals(Model.SearchExecuted.Value.Value, true);
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverHelptxt,
                    Title = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverHelptxt,
                    Text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverHelptxt,
                };
                // Copies format values into an attribute only when Text is a
                // StringFormatValueWrapper.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper))
                {
                    List<object> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverSentencevals = new List<object>();
                    StringFormatValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverSentenceWrapper = ((StringFormatValueWrapper)(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text));
                    foreach (IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverLoopvalue in _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverSentenceWrapper.Values)
                    {
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverSentencevals.Add(new
                        {
                            key = "",
                            value = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverLoopvalue.HasValue ? _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverLoopvalue.Value : string.Empty),
                        });
                    }
                    // The serialized list, in Values order, goes into the span's
                    // data-sentencevalues attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverSentencevals);
                }
            }
        }
    }
}
