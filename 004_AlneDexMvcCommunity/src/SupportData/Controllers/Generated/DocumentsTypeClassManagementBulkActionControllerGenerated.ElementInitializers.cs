/*
 * Lazily builds the view elements of a bulk-action screen for document type classes: a
 * quick-search and an advanced-search button, two links that swap the quick and advanced search
 * panels, and rows of a form table. Each initializer builds its element only while its backing
 * field is null, so later calls reuse the first instance instead of stacking duplicate triggers.
 * Buttons and links get their label, click triggers, an entry in ViewData under their id, and a
 * GetServiceActionConfiguration call with their action keys. The row initializers call their cell
 * initializer before adding the cell, so each cell can point back at a row that already exists.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Base;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DatabindingEntities;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers.ViewElementHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models.Shared.Filters;
using Fenlalio.CommonLibrary.MvcLib.System.AreaHandler;
using Fenlalio.CommonLibrary.MvcLib.Validation.ClientSide;
using Fenlalio.CommonLibrary.MvcLib.Validation.ServerSide;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Brokers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Communication;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlAdapters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.ReferenceDataFramework;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.WebElements.DataProcessing;
using Fenlalio.CommonLibrary.WebElements;
using Fenlalio.CommonLibrary.WebServices;
using Fenlalio.CommonLibrary.WebUI;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.CommonLibrary;
using AlneDex.Mvc.Community.User.Models.Extratemporarily;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    /// <summary>
    /// A generated controller oriented towards 'DocumentsTypeClassManagementBulkAction' entities
    /// </summary>
    public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementBulkActionModel>
    {
        #region Element Initializers

        /// <summary>
        /// Builds the quick-search button, labelled "Search", whose click runs the QuickSearchAjax
        /// action over AJAX with GET and blocks the form while the request runs.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // The null guard makes this idempotent: a second call neither rebuilds the button nor
            // adds a second OnClick trigger.
            if (_btnGoButton == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // always show the same string.
                StringValueWrapper helpText = new StringValueWrapper(@"Search");
                _btnGoButton = new MVCViewButton("Community.SupportData.DocumentsTypeClassManagementBulkAction.btnGoButton") { Controller = this, Id = @"btnGoButton", CssClass = @"btn btn-main btn-sm", HelpText = helpText, Title = helpText, Text = helpText };

                // Runs only when the text is a format wrapper. Each format value becomes a pair
                // with an empty Key, and a value whose HasValue is false becomes an empty string.
                // For example, values "a" and an empty wrapper give
                // [{Key:"",Value:"a"},{Key:"",Value:""}], serialized into data-sentencevalues.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in stringFormat.Values)
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // perspective and initAction are read from Model once, while the button is built,
                // so later changes to Model are not reflected in the cached button.
                // allWords2Search reads the quick-search text box through a lambda, so that field
                // is resolved when the argument is evaluated rather than now, and its value is
                // URI-encoded. displayAdvancedParams is always the literal "false" for the quick
                // search.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = @"DocumentsTypeClassManagementBulkAction", ActionName = @"QuickSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = @"perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = @"initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument() { Name = @"allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2Search, AddEncodeUri = true } }, new MVCViewArgument() { Name = @"displayAdvancedParams", Value = new StringValueWrapper(@"false") }}) });

                // The button is stored in ViewData under its id before
                // GetServiceActionConfiguration receives it with the "Controller.Action" key of
                // the action its trigger calls.
                ViewData[@"btnGoButton"] = _btnGoButton;
                                GetServiceActionConfiguration(new string[] { @"DocumentsTypeClassManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
            }
        }

        /// <summary>
        /// Builds the advanced-search button, labelled "Go", whose click runs AdvancedSearchAjax
        /// over AJAX with GET and blocks the form.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (_btnSearchButton == null)
            {
                StringValueWrapper helpText = new StringValueWrapper(@"Go");
                _btnSearchButton = new MVCViewButton("Community.SupportData.DocumentsTypeClassManagementBulkAction.btnSearchButton") { Controller = this, Id = @"btnSearchButton", CssClass = @"btn btn-main btn-sm", HelpText = helpText, Title = helpText, Text = helpText };

                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in stringFormat.Values)
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Besides the search text from the advanced text box, this sends the paging state
                // (pageNumber, startIndex, endIndex, currentPagingStyle), orderParam and
                // searchExecuted, all captured from Model at build time.
                // Model.SearchCriteria.Value must be non-null here, or reading OrderParam throws.
                // displayAdvancedParams is a jQuery expression passed unencoded and without
                // commas, so the browser evaluates it at click time and sends whether the advanced
                // panel is visible.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = @"DocumentsTypeClassManagementBulkAction", ActionName = @"AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = @"perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = @"initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument() { Name = @"allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } }, new MVCViewArgument() { Name = @"pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = @"startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = @"endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = @"currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = @"displayAdvancedParams", AvoidEncode = true, Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, }, new MVCViewArgument() { Name = @"orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = @"searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }}) });

                ViewData[@"btnSearchButton"] = _btnSearchButton;
                                GetServiceActionConfiguration(new string[] { @"DocumentsTypeClassManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }

        /// <summary>
        /// Builds the link that returns to the simple search. OpenInNewWindow is a delegate that
        /// always yields false, so the link opens in the same window.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                StringValueWrapper helpText = new StringValueWrapper(@"(Back to simple search)");
                _lnkCollapseFields = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagementBulkAction.lnkCollapseFields") { Controller = this, Id = @"lnkCollapseFields", HelpText = helpText, Title = helpText, Text = helpText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };

                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in stringFormat.Values)
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Both triggers call toggleVisibility, one on each panel. If exactly one panel is
                // visible, one click swaps them, hiding advanced and showing quick search.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = @"toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams") }}) });
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = @"toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams") }}) });

                                // Unlike the buttons, configuration runs before the ViewData
                                // entry. Both links share the "toggleadvancedsearch" key, so any
                                // configuration bound to that key affects both.
                                GetServiceActionConfiguration(new string[] { @"toggleadvancedsearch" }, _lnkCollapseFields);
                ViewData[@"lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Builds the link that opens the advanced search. It attaches the same pair of toggle
        /// triggers as the collapse link and differs only in text, id and the AdvancedSearchText
        /// CSS class.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                StringValueWrapper helpText = new StringValueWrapper(@"(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagementBulkAction.lnkAdvancedSearch") { Controller = this, Id = @"lnkAdvancedSearch", CssClass = @"AdvancedSearchText", HelpText = helpText, Title = helpText, Text = helpText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };

                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in stringFormat.Values)
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Each click toggles the quick panel and the advanced panel in turn, so starting
                // from quick search this hides it and shows the advanced parameters.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = @"toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams") }}) });
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = @"toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams") }}) });

                                GetServiceActionConfiguration(new string[] { @"toggleadvancedsearch" }, _lnkAdvancedSearch);
                ViewData[@"lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Builds a separator row in the form table. Its parent is whatever the form table field
        /// holds when this runs; if that field is still null, the row gets no parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The row field is assigned before the cell initializer runs, because the cell
                // reads this field as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };

                // The collection must exist before Add. It is created fresh only inside the null
                // guard, so the cell is added exactly once.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell initializer is itself guarded. If the cell already exists, the same
                // cell is added, keeping whatever parent it was given earlier.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The separator cell carries no text or triggers, only the FormSeparator CSS
                // class, and links back to the separator row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass = @"FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 };
            }
        }

        /// <summary>
        /// Builds the title row of the form table with the same pattern: the row is assigned, an
        /// empty cell collection is created, the title cell is built, and then it is added.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };

                // Creating the collection here, inside the guard, keeps a repeated call from
                // replacing the cells already added to the row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // The title cell field is read right after its initializer runs, so it holds the
                // cell built by that call or the one built on an earlier call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        #endregion Element Initializers
    }
}
