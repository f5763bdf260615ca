/*
 * Lazily builds the view elements for the search area of a bulk-action page: a search button that
 * sends an AJAX GET to AdvancedSearchAjax, two links that each run the client function
 * toggleVisibility on the quick and advanced parameter rows, and the separator and title rows of a
 * form table. Each Initialize method creates its element only while the backing field is null, so
 * a repeat call leaves the first instance in place. The button and links are stored in ViewData
 * under their ids and passed to GetServiceActionConfiguration with an action key. Row initializers
 * call their cell initializer before adding the cell field to the row's Cells.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DTO;





using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewModels;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionManagementBulkActionControllerGenerated:CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the search button once and attaches the AJAX trigger. Its fixed arguments are
        /// read from Model when the button is built, so Model, and Model.SearchCriteria.Value for
        /// orderParam, must be available by then, or a NullReferenceException is thrown.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The cast to object forces a reference comparison with null, so any == operator
            // overloaded on the element type is not used for this guard.
            if ((object)_btnSearchButton == null)
            {
                // HelpText, Title and Text all receive this same wrapper instance, so the tooltip,
                // title and label show the same text.
                var valuewrapperText = new StringValueWrapper("Go" );
                _btnSearchButton = new MVCViewButton("Community.Tendering.PageRedirectionManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id="btnSearchButton",
CssClass="btn btn-main btn-sm",                    HelpText=valuewrapperText,
                    Title=valuewrapperText,
                    Text=valuewrapperText                };
                
                // Runs only when Text is a StringFormatValueWrapper. Each format argument becomes
                // an entry with an empty OriginalValue and its Text, which is empty when HasValue
                // is false. For example, arguments "5" and one with no value serialize as
                // [{OriginalValue:"",Text:"5"},{OriginalValue:"",Text:""}] into the
                // data-sentencevalues attribute.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    
                    StringFormatValueWrapper formatWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatArg in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { OriginalValue = string.Empty, Text = formatArg.HasValue ? formatArg.Value : string.Empty });
                    }

                    ((MVCViewElement)_btnSearchButton).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // The call trigger built below is added to this OnClick collection.
                var triggers = _btnSearchButton.OnClick;
            
                // Uses the GET verb with UseAjax, and BlockForm is set. StringValueWrapper
                // arguments are fixed strings taken from Model when this line runs.
                // MVCViewFormElementArgumentValue arguments wrap a lambda, so the field such as
                // _txtId or _selStatus is read only when the delegate is invoked, not when the
                // trigger is built. displayAdvancedParams is a literal jQuery expression marked
                // AvoidEncode, so the element's current visibility is evaluated on the client
                // rather than sent as fixed text.
                var callActionTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName=AREA_NAME,
                    ControllerName="PageRedirectionManagementBulkAction",
                    ActionName="AdvancedSearchAjax",
                    UseAjax=true,
                    BlockForm=true,
                    Method=HttpVerbs.Get,
                    
                    Arguments = new MVCViewArgumentCollection {
                        new MVCViewArgument { Name="perspective", Value= new StringValueWrapper((Model.CurrentPerspective).ToString()) }, 
                        new MVCViewArgument { Name="initAction", Value= new StringValueWrapper((Model.InitAction).ToString()) }, 
                        new MVCViewArgument { Name="allWords2Search", Value=new MVCViewFormElementArgumentValue { Element=new Func<MVCViewElement>(()=>_txtAllWords2SearchAdvanced), AddEncodeUri=true} }, 
                        new MVCViewArgument { Name="pageNumber", Value= new StringValueWrapper((Model.PageNumber).ToString()) }, 
                        new MVCViewArgument { Name="startIndex", Value= new StringValueWrapper((Model.StartIndex).ToString()) }, 
                        new MVCViewArgument { Name="endIndex", Value= new StringValueWrapper((Model.EndIndex).ToString()) }, 
                        new MVCViewArgument { Name="currentPagingStyle", Value= new StringValueWrapper((Model.CurrentPagingStyle).ToString()) }, 
                        new MVCViewArgument { Name="displayAdvancedParams", Value= new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, 
                        new MVCViewArgument { Name="orderParam", Value= new StringValueWrapper((Model.SearchCriteria.Value.OrderParam).ToString()) }, 
                        new MVCViewArgument { Name="searchExecuted", Value= new StringValueWrapper((Model.SearchExecuted).ToString()) }, 
                        new MVCViewArgument { Name="id", Value=new MVCViewFormElementArgumentValue { Element=new Func<MVCViewElement>(()=>_txtId), AddEncodeUri=true} }, 
                        new MVCViewArgument { Name="title", Value=new MVCViewFormElementArgumentValue { Element=new Func<MVCViewElement>(()=>_txtTitle), AddEncodeUri=true} }, 
                        new MVCViewArgument { Name="activeFrom", Value=new MVCViewFormElementArgumentValue { Element=new Func<MVCViewElement>(()=>_dtmbActiveFrom), AddEncodeUri=true} }, 
                        new MVCViewArgument { Name="activeUntil", Value=new MVCViewFormElementArgumentValue { Element=new Func<MVCViewElement>(()=>_dtmbActiveUntil), AddEncodeUri=true} }, 
                        new MVCViewArgument { Name="status", Value=new MVCViewFormElementArgumentValue { Element=new Func<MVCViewElement>(()=>_selStatus), AddEncodeUri=true} }                        
                }
                };
                
                // Without this Add the button is built but its click sends no request.
                triggers.Add(callActionTrigger);

                // The view looks the element up by the key "btnSearchButton", which matches its
                // Id.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // The action key names the AJAX endpoint the trigger calls, written as controller
                // and action.
                GetServiceActionConfiguration(new[]{"PageRedirectionManagementBulkAction.AdvancedSearchAjax"}, _btnSearchButton);
            }
}
        /// <summary>
        /// Builds the link that returns from advanced to simple search. OpenInNewWindow is a
        /// delegate returning false, so the link opens in the same window.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if ((object)_lnkCollapseFields == null)
            {
                // One wrapper instance again serves as the help text, title and label.
                var valuewrapperText = new StringValueWrapper("(Back to simple search)" );
                _lnkCollapseFields = new MVCViewLink("Community.Tendering.PageRedirectionManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id="lnkCollapseFields",                    HelpText=valuewrapperText,
                    Title=valuewrapperText,
                    Text=valuewrapperText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
                };
                
                // Same sentence-value serialization as for the search button, run only when Text
                // is a StringFormatValueWrapper.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    
                    StringFormatValueWrapper formatWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatArg in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { OriginalValue = string.Empty, Text = formatArg.HasValue ? formatArg.Value : string.Empty });
                    }

                    ((MVCViewElement)_lnkCollapseFields).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // The first of two click triggers. Each one calls the client function
                // toggleVisibility with one row selector, here the quick-search row.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection{
                  new MVCViewArgument{
                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                  }
                }
                });
            
                // Second trigger, passing the advanced-search row selector. Both run on the same
                // click, in the order they were added.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection{
                  new MVCViewArgument{
                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                  }
                }
                });
            
                // Uses the same "toggleadvancedsearch" key as the advanced-search link, since both
                // links add the same pair of toggles.
                GetServiceActionConfiguration(new[]{"toggleadvancedsearch"}, _lnkCollapseFields);
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
}
        /// <summary>
        /// Builds the link that opens advanced search. It has the same two toggleVisibility
        /// triggers as the collapse link, on the same two selectors, but adds the
        /// AdvancedSearchText CSS class.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if ((object)_lnkAdvancedSearch == null)
            {
                var valuewrapperText = new StringValueWrapper("(Advanced search)" );
                _lnkAdvancedSearch = new MVCViewLink("Community.Tendering.PageRedirectionManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id="lnkAdvancedSearch",
CssClass="AdvancedSearchText",                    HelpText=valuewrapperText,
                    Title=valuewrapperText,
                    Text=valuewrapperText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
                };
                
                // Sentence values are serialized here only when Text is a
                // StringFormatValueWrapper.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    
                    StringFormatValueWrapper formatWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatArg in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { OriginalValue = string.Empty, Text = formatArg.HasValue ? formatArg.Value : string.Empty });
                    }

                    ((MVCViewElement)_lnkAdvancedSearch).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Passes the quick-search row selector to toggleVisibility.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection{
                  new MVCViewArgument{
                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                  }
                }
                });
            
                // Passes the advanced-search row selector.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection{
                  new MVCViewArgument{
                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                  }
                }
                });
            
                // Configuration runs before the ViewData entry is stored, as it does for the
                // collapse link.
                GetServiceActionConfiguration(new[]{"toggleadvancedsearch"}, _lnkAdvancedSearch);
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
}
        /// <summary>
        /// Creates the separator row with an empty cell collection and ParentElement set to the
        /// form table field, then fills in its cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",                    ParentElement= _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection
                    {
                        
                    }
                };
                
                
                // The cell initializer runs first so the cell field is set before it is added. If
                // the cell already exists, that call does nothing and the existing cell is added.
                // The row guard lets this Add run only once per row.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
}
        /// <summary>
        /// Builds the single separator cell with the FormSeparator CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // ParentElement is read from the row field now. When called from the row
                // initializer the row is already assigned, but if this method is called first, the
                // cell's parent stays null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
CssClass="FormSeparator",                    ParentElement= _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                };
                
            }
}
        /// <summary>
        /// Builds the title row in the same way as the separator row, with the form table as its
        /// parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",                    ParentElement= _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection
                    {
                        
                    }
                };
                
                
                // As with the separator row, the cell initializer must run before Add so the title
                // cell field holds a cell when it is added.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
}
    }
}
