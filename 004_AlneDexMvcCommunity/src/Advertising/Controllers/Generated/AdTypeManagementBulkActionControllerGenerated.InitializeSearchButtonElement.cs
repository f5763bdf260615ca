/*
 * Lazily builds the view elements of a search form and registers several of them in ViewData for
 * the view to render. The search button fires an AJAX GET to the AdvancedSearchAjax action,
 * sending model state captured when it is built plus values read from form fields. Two links each
 * toggle the quick and advanced search rows, which swaps which row is shown. Each initializer
 * returns early when its backing field is already set, so repeated calls reuse the element instead
 * of adding more click triggers. Row initializers call their cell initializer before adding the
 * cell, and each element's parent is read from a field of the partial class when it is built, so
 * the order of calls decides which parents are set.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.Common.MetaModels;
using System.Web;
using Fenlalio.CommonLibrary.Common.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.CommonBusiness.Mvc.Controllers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionModel>
    {
        public virtual void InitializeSearchButtonElement()
        {
            // Only the first call builds the button, so calling this again adds no second OnClick
            // trigger.
            if (_btnSearchButton == null)
            {
                // One wrapper instance supplies the help text, the title and the visible text, so
                // all three show the same string.
                var propTextObj = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("Community.Advertising.AdTypeManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = @"btnSearchButton",
                    CssClass = @"btn btn-main btn-sm",
                    HelpText = propTextObj,
                    Title = propTextObj,
                    Text = propTextObj				
                };
            
                // Runs only when Text is a StringFormatValueWrapper, and turns its format values
                // into a JSON list in a data attribute on the element.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var sentenceParameters = new List<object>();
                    var formatWrapper = _btnSearchButton.Text as StringFormatValueWrapper;

                    // Each value gives an entry with an empty Value, and its Href is the item's
                    // value when it has one. For example, values [a, none] give
                    // [{Value:"",Href:a},{Value:"",Href:""}].
                    foreach (var item in formatWrapper.Values)
                        sentenceParameters.Add(new { Value = string.Empty, Href = item.HasValue ? item.Value : string.Empty });

                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }
            
                // The click trigger calls AdvancedSearchAjax on this controller within AREA_NAME
                // by AJAX with GET, blocking the form while the call runs.
                _btnSearchButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "AdTypeManagementBulkAction",
                        ActionName = "AdvancedSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection 
                        {
                            new MVCViewArgument()
                            {
                // Model-based arguments are turned into strings once, here, and later Model
                // changes do not reach a cached button. Enums give their names and the Boolean
                // gives "True" or "False". OrderParam is read through SearchCriteria.Value, which
                // must be non-null. Form-field arguments hold lambdas, so the fields are read only
                // when the lambda is invoked and need not be set yet. displayAdvancedParams is a
                // raw jQuery expression, not encoded, that reports whether the advanced parameters
                // row is visible.
                Name = "perspective",
                Value = new StringValueWrapper(((ExecutionPerspectiveTypeEnum)(Model.CurrentPerspective)).ToString())
            },
            new MVCViewArgument()
            {
                Name = "initAction",
                Value = new StringValueWrapper(((ExecutionPerspectiveTypeEnum)(Model.InitAction)).ToString())
            },
            new MVCViewArgument()
            {
                Name = "allWords2Search",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () => _txtAllWords2SearchAdvanced,
                    AddEncodeUri = true
                }
            },
            new MVCViewArgument()
            {
                Name = "pageNumber",
                Value = new StringValueWrapper(((Int32)(Model.PageNumber)).ToString())
            },
            new MVCViewArgument()
            {
                Name = "startIndex",
                Value = new StringValueWrapper(((Int32)(Model.StartIndex)).ToString())
            },
            new MVCViewArgument()
            {
                Name = "endIndex",
                Value = new StringValueWrapper(((Int32)(Model.EndIndex)).ToString())
            },
            new MVCViewArgument()
            {
                Name = "currentPagingStyle",
                Value = new StringValueWrapper(((PagingStyleTypeEnum)(Model.CurrentPagingStyle)).ToString())
            },
            new MVCViewArgument()
            {
                Name = "displayAdvancedParams",
                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                {
                    AvoidCommas = true
                },
                AvoidEncode = true
            },
            new MVCViewArgument()
            {
                Name = "orderParam",
                Value = new StringValueWrapper(((string)(Model.SearchCriteria.Value.OrderParam)).ToString())
            },
            new MVCViewArgument()
            {
                Name = "searchExecuted",
                Value = new StringValueWrapper(((Boolean)(Model.SearchExecuted)).ToString())
            },
            new MVCViewArgument()
            {
                Name = "name",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>  _txtName,
                    AddEncodeUri = true
                }
            },
            new MVCViewArgument()
            {
                Name = "format",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>  _selFormat,
                    AddEncodeUri = true
                }
            },
            new MVCViewArgument()
            {
                Name = "displayTextOnly",
                Value = new MVCViewFormElementArgumentValue
                {
                    Element = () =>  _rdbgDisplayTextOnly,
                    AddEncodeUri = true
                }
            }
                        }
                    }
                );

                // Stored in ViewData under its element id for the view to render.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // Passes the AdvancedSearchAjax action key and the button to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new[]{ "AdTypeManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }

        /// <summary>
        /// Builds the link that returns from advanced to simple search by toggling both search
        /// parameter rows.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                // One wrapper instance is shared by the link's help text, title and text.
                var propTextObj = new StringValueWrapper("(Back to simple search)");
                _lnkCollapseFields = new MVCViewLink("Community.Advertising.AdTypeManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = @"lnkCollapseFields",
                    HelpText = propTextObj,
                    Title = propTextObj,
                    Text = propTextObj,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => (Boolean)(false))				
                };
            
                // Same as for the button: the attribute is set only when Text is a
                // StringFormatValueWrapper.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var sentenceParameters = new List<object>();
                    var formatWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;

                    // An item without a value gives an entry with an empty Href.
                    foreach (var item in formatWrapper.Values)
                        sentenceParameters.Add(new { Value = string.Empty, Href = item.HasValue ? item.Value : string.Empty });

                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }
            
                // Each trigger toggles one row. If one row is shown and the other hidden, a click
                // swaps them.
                _lnkCollapseFields.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = @"toggleVisibility",
                        Arguments = new MVCViewArgumentCollection 
                        {
                            new MVCViewArgument()
                            {
                    // The literal is a jQuery id selector for the quick search row.
                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                }
                        }
                    }
                );
            
                // A second trigger toggles the advanced row, so both rows flip on the same click.
                _lnkCollapseFields.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = @"toggleVisibility",
                        Arguments = new MVCViewArgumentCollection 
                        {
                            new MVCViewArgument()
                            {
                    // The literal is a jQuery id selector for the advanced search row.
                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                }
                        }
                    }
                );

                // Uses the same "toggleadvancedsearch" key as the advanced search link, since both
                // links run the same toggles.
                GetServiceActionConfiguration(new[]{ "toggleadvancedsearch" }, _lnkCollapseFields);
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Builds the link that opens advanced search. It adds the same two toggles as the collapse
        /// link and differs only in text and CssClass.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                // One wrapper instance is shared by the link's help text, title and text.
                var propTextObj = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("Community.Advertising.AdTypeManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = @"lnkAdvancedSearch",
                    CssClass = @"AdvancedSearchText",
                    HelpText = propTextObj,
                    Title = propTextObj,
                    Text = propTextObj,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => (Boolean)(false))				
                };
            
                // The data attribute is built only when Text is a StringFormatValueWrapper.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var sentenceParameters = new List<object>();
                    var formatWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;

                    // Each entry's Href is the item's value, or empty when the item has none.
                    foreach (var item in formatWrapper.Values)
                        sentenceParameters.Add(new { Value = string.Empty, Href = item.HasValue ? item.Value : string.Empty });

                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }
            
                // Toggles the quick search row.
                _lnkAdvancedSearch.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = @"toggleVisibility",
                        Arguments = new MVCViewArgumentCollection 
                        {
                            new MVCViewArgument()
                            {
                    // The literal is a jQuery id selector for the quick search row.
                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                }
                        }
                    }
                );
            
                // Toggles the advanced search row on the same click, completing the swap.
                _lnkAdvancedSearch.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = @"toggleVisibility",
                        Arguments = new MVCViewArgumentCollection 
                        {
                            new MVCViewArgument()
                            {
                    // The literal is a jQuery id selector for the advanced search row.
                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                }
                        }
                    }
                );

                // Sends the shared toggle key and this link to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new[]{ "toggleadvancedsearch" }, _lnkAdvancedSearch);
                // Stored in ViewData under its element id.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Builds a separator row in the form table with one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Only the first call builds the row.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement copies the form table field's value at this moment. If that field
                // is still null, the row keeps a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm				
                };
                // A new collection is created before Add, so the row starts with no cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // Must run before the Add below, or a null cell field would be added.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // Only one cell is added, because the null check stops a second call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Builds the separator row's single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // Only the first call builds the cell.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The parent is the separator row field. It is set when called from the row
                // initializer, which assigns the row first, but a direct call made earlier leaves
                // it null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = @"FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1				
                };
            }
        }

        /// <summary>
        /// Builds the title row of the form table with one cell, following the separator row's
        /// pattern.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Only the first call builds the row.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // ParentElement copies the form table field's value now, so that element should be
                // built first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm				
                };
                // A new collection is created before Add, so the row starts with no cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs before Add, so the cell field is read only after it
                // has been called.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // The title row gets one cell. A repeat call adds nothing because the row already
                // exists.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
    }
}
