/// ControllerGenerated is a partial class containing the basic controller handlers and UI definition.


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Types;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.ErrorHandling;
    using Fenlalio.CommonLibrary.Logger;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitors;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Services.Contracts.Data;
    using Fenlalio.CommonLibrary.Services.Contracts.Generic;
    using AlneDex.Mvc.Community.Users.Models;


    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionModel>

    {   
        #region Initialized Elements Method

        /// <summary>
        /// Builds the collapse-fields link once per controller instance, gives it two client-side
        /// click actions and a service action configuration, and publishes it to ViewData. Calling
        /// it again does nothing, because all the work sits behind the null check on the backing
        /// field.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The null check makes the method idempotent. Without it, a second call would replace
            // the link and lose the triggers already attached. A second pass could also append a
            // duplicate pair of toggleVisibility calls.
            if (_lnkCollapseFields == null)
            {
                                                // One wrapper instance is shared by HelpText, Title
                                                // and Text below, so the tooltip, title and visible
                                                // label always carry the same string.
                                                StringValueWrapper lnkCollapseFieldsTextText = new StringValueWrapper("(Back to simple search)");

                                                // The constructor argument is a dotted key made of
                                                // the area, the screen and the element id; Id is the
                                                // bare element id. OpenInNewWindow is a delegate
                                                // that always returns false. The link keeps the
                                                // ordinary navigation behaviour.
                                                _lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.UserManagementBulkAction.lnkCollapseFields")
                {
                                                                                Controller = this,
                                                                                Id = "lnkCollapseFields",
                                                                                HelpText = lnkCollapseFieldsTextText,
                                                                                Title = lnkCollapseFieldsTextText,
                                                                                Text = lnkCollapseFieldsTextText,
                                                                                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
                                };
                
                                                // The as-cast yields null unless Text is a
                                                // StringFormatValueWrapper; in that case the whole
                                                // block is skipped and no data-sentencevalues
                                                // attribute is written.
                                                var jsonContainer_lnkCollapseFieldsText = _lnkCollapseFields.Text as StringFormatValueWrapper;

                                                // Only a formatted text wrapper carries a Values
                                                // sequence to export, so the attribute exists only
                                                // for such texts.
                                                if (jsonContainer_lnkCollapseFieldsText != null)
                {
                                                                // Each entry is an anonymous object with Key and
                                                                // Value properties, serialized below as a JSON array
                                                                // of objects.
                                                                var jsonList = new List<object>();
                                                
                                                                // Entries keep the order of Values. For example, a
                                                                // first value "Ann" and a second value with no
                                                                // HasValue produce
                                                                // [{Key:"",Value:"Ann"},{Key:"",Value:""}].
                                                                foreach (var textValue in jsonContainer_lnkCollapseFieldsText.Values)
                    {
                                                                                // Key is always the empty string. A value without
                                                                                // HasValue is written as an empty string rather than
                                                                                // omitted, so the array length always equals the
                                                                                // number of Values.
                                                                                jsonList.Add(new
                        {
                                                                                                Key = string.Empty,
                                                                                                Value = textValue.HasValue ? textValue.Value : string.Empty
                        });
                    }
                                                                                // The JSON goes through the library's HTML-attribute
                                                                                // serializer rather than a plain one, because the
                                                                                // result is stored as an element attribute.
                                                                                _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonList);
                }
                                                                // Two toggleVisibility calls are attached, one per
                                                                // search-parameter row, each with a single literal
                                                                // selector argument; they are added in this order,
                                                                // quick row first.
                                                                _lnkCollapseFields.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                                                                    MethodName = "toggleVisibility",
                                                                    Arguments = new MVCViewArgumentCollection(new[]
                                        {
                                            new MVCViewArgument
                            {
                                                                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                                                                }

                                        })
                                    }
                );

                                                // The second trigger targets the advanced-search
                                                // row. Because the link also toggles the
                                                // quick-search row, one click acts on both rows.
                                                _lnkCollapseFields.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                                                                    MethodName = "toggleVisibility",
                                                                    Arguments = new MVCViewArgumentCollection(new[]
                                        {
                                            new MVCViewArgument
                            {
                                                                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                                                                }

                                        })
                                    }
                );

                                                // Runs after the click triggers are in place and
                                                // receives the finished link. The single action name
                                                // is "toggleadvancedsearch", the same name the
                                                // advanced-search link passes.
                                                GetServiceActionConfiguration(new[]
                                            {
                                "toggleadvancedsearch"
                        }, _lnkCollapseFields);

                                                // The element is stored under its own id, and only
                                                // on first creation; later calls leave the existing
                                                // ViewData entry untouched.
                                                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Mirrors the collapse-fields link with a different label and the CSS class
        /// AdvancedSearchText. Clicking it runs the same two toggleVisibility calls on the same two
        /// rows, so either link acts on both rows.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // The guard keeps the click trigger list at exactly two entries however often the
            // method is called.
            if (_lnkAdvancedSearch == null)
            {
                                                // Label, tooltip and title all read from this one
                                                // wrapper.
                                                StringValueWrapper lnkAdvancedSearchTextText = new StringValueWrapper("(Advanced search)");

                                                // Unlike the table cells further down, neither link
                                                // gets a ParentElement; each is reached through
                                                // ViewData or its field instead.
                                                _lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.UserManagementBulkAction.lnkAdvancedSearch")
                {
                                                                                Controller = this,
                                                                                Id = "lnkAdvancedSearch",
                                                                                CssClass = "AdvancedSearchText",
                                                                                HelpText = lnkAdvancedSearchTextText,
                                                                                Title = lnkAdvancedSearchTextText,
                                                                                Text = lnkAdvancedSearchTextText,
                                                                                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
                                };
                
                                                // Same optional export of formatted text values as
                                                // in the collapse link: nothing is written when Text
                                                // is not a StringFormatValueWrapper.
                                                var jsonContainer_lnkAdvancedSearchText = _lnkAdvancedSearch.Text as StringFormatValueWrapper;

                                                if (jsonContainer_lnkAdvancedSearchText != null)
                {
                                                                var jsonList = new List<object>();
                                                
                                                                // Missing values become empty strings, keeping one
                                                                // JSON entry per value in Values order.
                                                                foreach (var textValue in jsonContainer_lnkAdvancedSearchText.Values)
                    {
                                                                                jsonList.Add(new
                        {
                                                                                                Key = string.Empty,
                                                                                                Value = textValue.HasValue ? textValue.Value : string.Empty
                        });
                    }
                                                                                _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonList);
                }
                                                                // First click action: toggle the quick-search
                                                                // parameter row.
                                                                _lnkAdvancedSearch.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                                                                    MethodName = "toggleVisibility",
                                                                    Arguments = new MVCViewArgumentCollection(new[]
                                        {
                                            new MVCViewArgument
                            {
                                                                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                                                                }

                                        })
                                    }
                );

                                                // Second click action: toggle the advanced-search
                                                // parameter row. The selectors and their order match
                                                // the collapse link exactly.
                                                _lnkAdvancedSearch.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                                                                    MethodName = "toggleVisibility",
                                                                    Arguments = new MVCViewArgumentCollection(new[]
                                        {
                                            new MVCViewArgument
                            {
                                                                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                                                                }

                                        })
                                    }
                );

                                                // Both links register under the same action name
                                                // "toggleadvancedsearch".
                                                GetServiceActionConfiguration(new[]
                                            {
                                "toggleadvancedsearch"
                        }, _lnkAdvancedSearch);

                                                // Key matches the Id set above.
                                                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Creates the first separator row of the form table and its single cell. The row's parent
        /// is taken from the form-table field as it stands at this moment, so if that field is
        /// still null the row's ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The row must be assigned to its field before the cell is initialized, because
                // the cell reads this field to set its own ParentElement; reversing the order
                // would leave the cell's parent null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                                        Controller = this,
                                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",     
                                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // A fresh, empty cell collection is assigned on first creation only, so the child
                // cell is never added twice.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection()

                                                                                        ;InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
// If the cell field was already set by an earlier direct call, the cell init skips its work and
// that existing instance is the one added here.
_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Creates the lone separator cell, styled with the FormSeparator class. It has no text and
        /// no children, and it does not add itself to the row; the row's init does that.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // A second call returns without rebuilding, so the instance already placed in the
            // row's Cells stays the same object.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // Its id extends the row id with _tdCell1, following the nesting path of table,
                // row, cell, form table, row and cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                                        Controller = this,
                                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                                                                                CssClass = "FormSeparator",     
                                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
                }
        }

        /// <summary>
        /// Builds the title row the same way as the separator row: create the row, create its cell
        /// through the cell init, then add that cell as the only entry in Cells.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // The parent is again the form table. This row and the separator row are siblings
                // under it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                                        Controller = this,
                                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",     
                                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection is created before the cell init runs, so the Add that follows
                // never meets a null Cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection()

                                                                                        ;InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
// Adds the cell after its init has guaranteed the field is non-null.
_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the GridTitle cell and fills it with five spans in a fixed order: advanced-search
        /// title, quick-search title, filtering-over, grid title, grid-title end.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // On later calls nothing runs, so the five spans are never appended a second time.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The ParentElement comes from the title-row field, which the row init assigns
                // before calling this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                                        Controller = this,
                                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                                                                                CssClass = "GridTitle",     
                                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };

                // Each span is added right after its own init call, so every Add receives a
                // non-null instance; the collection order is the call order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>()
;                        InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();

                // The advanced-search title span comes first, so it precedes the quick-search
                // title in the collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle)
;                        InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();

                // Both search-title spans carry the same visibility condition, so they are shown
                // or hidden together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle)
;                        InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();

                // Filtering-over is the third child.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver)
;                        InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();

                // The grid-title span is fourth.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle)
;                        InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();

                // The end span is added last and closes the child list.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd)
;                }
        }

        /// <summary>
        /// Builds the first title span, whose fixed text is "SEARCH RESULTS (", and attaches it to
        /// the title cell. Unlike the links, it gets no click triggers and no ViewData entry.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // The span is built once; repeated calls keep the instance the cell already holds.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                                                // One wrapper feeds HelpText, Title and Text.
                                                StringValueWrapper tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextText = new StringValueWrapper("SEARCH RESULTS (");

                                                // IsVisible is a delegate, so Model.SearchExecuted
                                                // is read only when visibility is evaluated, not
                                                // while the span is built. object.Equals compares
                                                // the value with a boxed true, so the result is true
                                                // only for an actual true value.
                                                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                                                                                Controller = this,
                                                                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                                                                                IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),                     
                                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                                                                                HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextText,
                                                                                Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextText,
                                                                                Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleTextText
                                };
                
                                                // Optional export of formatted text values,
                                                // identical to the links'; it is skipped when Text
                                                // is not a StringFormatValueWrapper.
                                                var jsonContainer_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;

                                                if (jsonContainer_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText != null)
                {
                                                                var jsonList = new List<object>();
                                                
                                                                foreach (var textValue in jsonContainer_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText.Values)
                    {
                                                                                // A missing value is written as an empty string, and
                                                                                // Key is always empty.
                                                                                jsonList.Add(new
                        {
                                                                                                Key = string.Empty,
                                                                                                Value = textValue.HasValue ? textValue.Value : string.Empty
                        });
                    }
                                                                                // The attribute is set on the span itself; the
                                                                                // parent cell carries no such attribute.
                                                                                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonList);
                }
                }
        }

        /// <summary>
        /// Same construction as the advanced-search title span, but the text is "SEARCH RESULTS
        /// FOR" and it is the second child of the title cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Guarded like the other initializers, so a repeat call leaves the existing span and
            // its attribute untouched.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                                                // The wrapper is again shared by help text, title
                                                // and text.
                                                StringValueWrapper tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextText = new StringValueWrapper("SEARCH RESULTS FOR");

                                                // The visibility delegate is the same expression as
                                                // the advanced-search title's, so when a search has
                                                // executed both title spans are visible together.
                                                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.UserManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                                                                                Controller = this,
                                                                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                                                                                IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),                     
                                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                                                                                HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextText,
                                                                                Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextText,
                                                                                Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleTextText
                                };
                
                                                // When the as-cast fails, nothing further happens
                                                // and no data-sentencevalues attribute is written.
                                                var jsonContainer_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;

                                                if (jsonContainer_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText != null)
                {
                                                                var jsonList = new List<object>();
                                                
                                                                foreach (var textValue in jsonContainer_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText.Values)
                    {
                                                                                // One JSON entry per value, in Values order, with
                                                                                // the empty string standing in for a missing value.
                                                                                jsonList.Add(new
                        {
                                                                                                Key = string.Empty,
                                                                                                Value = textValue.HasValue ? textValue.Value : string.Empty
                        });
                    }
                                                                                // The serialized array is stored as the span's
                                                                                // data-sentencevalues attribute, replacing any value
                                                                                // set earlier under the same key.
                                                                                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonList);
                }
                }
        }
        #endregion
    }
}
