/*
 * Lazily builds two rows of the form table in the main table's middle cell, the title row and the
 * search-friendly-text row, as a tree of MVC view elements kept in controller fields. Each
 * Initialize method builds its element only while its field is null, sets Controller, Id and
 * ParentElement, then calls the child initializers and appends the child fields to its Cells or
 * ChildElements collection. A parent field is assigned before its children are built, because each
 * child copies that field as its ParentElement when it is constructed. The title cell holds five
 * spans in a fixed order: the advanced-search title, the quick-search title, the filtering-over
 * label, the grid title and the closing parenthesis.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinder;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Тази класа е базова и НЕ ТРЯБВА да се модифицира. Не добавяйте мемебри в нея.
    /// За да го използвате, наследете се от този клас и използвайте новият клас само.
    /// </summary>
    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
    {
        /// <summary>
        /// Инициализира възел от изгледа за MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow елемента
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // The null test makes every later call a no-op, so the row and its cell are built once
            // per controller instance and are not rebuilt when the model changes afterwards.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null) // singleton pattern, one row gets initialized only once
            {
                // ParentElement is read from the form-table field at this moment, so that field
                // has to be set before this method runs; otherwise the row is created with a null
                // parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};

                // The collection is created before the child initializer runs so that the Add
                // below has a target.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();

                // This runs after the row field is assigned, so the cell built inside takes this
                // row as its ParentElement.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();

                // The Add sits inside the null-guarded block, so the cell is added to this row
                // only once, even if its initializer was called directly beforehand.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Инициализира възел от изгледа за MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1 елемента
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // Same one-time guard as the row; the cell gets the GridTitle CSS class and collects
            // the title spans below.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null) // singleton pattern, one row gets initialized only once
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};

                // The order of the Add calls that follow is the order of the spans in the cell:
                // "SEARCH RESULTS (", "SEARCH RESULTS FOR", "Filtering over: ", the grid title,
                // then ")".
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each child initializer is called immediately before its field is added, so the
                // field is already set when Add reads it.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();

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

        /// <summary>
        /// Инициализира възел от изгледа за MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle елемента
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // Builds the advanced-search title span once; later calls leave the existing span
            // untouched.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // A single wrapper instance serves as help text, tooltip and displayed text, so
                // all three show the same string.
                IValueWrapper<String> helpText = new StringValueWrapper("SEARCH RESULTS (");

                // The constructor argument is a dotted string made of the area, the controller
                // name and the element Id; the Id set below repeats the final segment.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper; otherwise the span gets no data-sentencevalues
                // attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    // One entry is collected for each format argument, in the order
                    // sWrapper.Values yields them.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValue in sWrapper.Values)
                    {
                        // Each entry has an empty FormatArgPropertyName, and its FormatArgValue is
                        // the argument's value or an empty string when HasValue is false. For
                        // example, arguments "5" and one without a value give two entries, with
                        // values "5" and "".
                        sentenceValues.Add(new
                        {
                            FormatArgPropertyName = string.Empty,
                            FormatArgValue = formatValue.HasValue ? formatValue.Value : string.Empty
                        });
                    }

                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under data-sentencevalues, replacing any earlier value under that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Инициализира възел от изгледа за MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle елемента
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Builds the quick-search title span once, parented to the title cell.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // As with the advanced title, one wrapper is shared by HelpText, Title and Text.
                IValueWrapper<String> helpText = new StringValueWrapper("SEARCH RESULTS FOR");

                // IsVisible uses the same SearchExecuted test as the advanced title, so both
                // titles are shown or hidden together. The test sits in a delegate, so the model
                // is read whenever visibility is evaluated, not when the span is built.
                // Object.Equals against boxed true gives false for false and for null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                // Same format-argument capture as for the advanced title: one entry per value in
                // sWrapper.Values, with an empty property name.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValue in sWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            FormatArgPropertyName = string.Empty,
                            FormatArgValue = formatValue.HasValue ? formatValue.Value : string.Empty
                        });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Инициализира възел от изгледа за MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver елемента
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // Builds the "Filtering over: " label span once; it carries the FilteringOver CSS
            // class.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // The string ends in a space, which keeps it apart from the grid title span added
                // right after it in the cell.
                IValueWrapper<String> helpText = new StringValueWrapper("Filtering over: ");

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper, using the same entry shape as the spans above.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValue in sWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            FormatArgPropertyName = string.Empty,
                            FormatArgValue = formatValue.HasValue ? formatValue.Value : string.Empty
                        });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Инициализира възел от изгледа за MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle елемента
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            // Builds the grid title span once. Unlike its siblings it sets no IsVisible, and its
            // strings come from the perspective placeholder helpers keyed "GridTitle" instead of
            // fixed text.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {

                // HelpText and Title are filled from the placeholder help-text and tooltip
                // initializers while the span is constructed. These two calls do not need the span
                // itself.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                // Text is assigned after construction because the placeholder value initializer
                // takes the span as an argument, and the span only exists once the object
                // initializer has finished.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>
        /// Инициализира възел от изгледа за MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd елемента
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // Builds the closing span once. It is shown under the same SearchExecuted condition as
            // the opening "SEARCH RESULTS (" text and closes the parenthesis that text opens.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // This span sets no HelpText or Title. Its Text is assigned after construction
                // instead of in the initializer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                };

                // A plain ")" wrapper is used here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");

                // As in the other spans, the attribute is built only when Text is a
                // StringFormatValueWrapper, with one entry per format value.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValue in sWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            FormatArgPropertyName = string.Empty,
                            FormatArgValue = formatValue.HasValue ? formatValue.Value : string.Empty
                        });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the search-friendly-text row of the form table once, using the same pattern as
        /// the title row: assign the field, create Cells, build the cell, add it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null) // singleton pattern, one row gets initialized only once
            {
                // As with the title row, the parent is read from the form-table field at
                // construction time, so that field must already be assigned.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // Cells is created before the child initializer, so the following Add has a
                // collection to append to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();

                // The cell initializer runs after the row field is set, so the cell takes this row
                // as its parent.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Builds the row's only cell once. It has the SingleTD CSS class and holds one child
        /// element, the friendly search table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null) // singleton pattern, one row gets initialized only once
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                };

                // ChildElements is created before the child table is initialized and added, so the
                // Add below has a target.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The friendly search table is initialized after the cell field exists, so it can
                // take this cell as its parent, and only then is its field added to ChildElements.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
    }
}
