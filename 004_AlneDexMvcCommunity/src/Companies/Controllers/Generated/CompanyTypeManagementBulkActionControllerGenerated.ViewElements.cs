/*
 * Builds the view elements of a company-type bulk action search page, each one once per controller
 * instance. A search button sends the model's paging state and the form's filter values to an AJAX
 * search action. Two links switch which of the quick and advanced search rows is shown on the
 * client. Table rows and cells extend a nested form layout. Each Initialize method does nothing if
 * its field is already set, so repeated calls reuse the same element. A row method creates its
 * cell through the cell's own initializer before adding it, because the cell field is still null
 * until then.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Models.Common;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models.CompanyType;
using StarterSTSLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels.Model;
using Fenlalio.CommonLibrary.MvcBase.Definitions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ServiceAction;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewAreas;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts.Client.Invoker.Exceptions;
using Fenlalio.ReferenceData.Services.Contracts.Invoker;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Invoker.Exceptions;
using Fenlalio.Receiver.Services.Contracts.Models;
using Fenlalio.Translator.Services.Contracts.Client.Invoker;
using Fenlalio.Translator.Services.Contracts.Client.Invoker.Exceptions;
using Fenlalio.Translator.Services.Contracts.Models.Localization;
using Fenlalio.Translator.Services.Contracts.Models.Message;
using Fenlalio.Translator.Services.Contracts.Models.Translations;
using Fenlalio.Translator.Services.Contracts.Models.User;
using Fenlalio.Translator.Services.Contracts.Models.Workbench;
using ContentType = Fenlalio.Receiver.Services.Contracts.Models.Common.ContentType;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
	{
		#region View Elements

        /// <summary>
        /// Creates the search button on first call. It attaches a GET AJAX trigger that blocks the
        /// form while the request runs, stores the button in ViewData under its Id, and applies the
        /// service action configuration for the AdvancedSearchAjax action.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing
            // button, its triggers and its ViewData entry untouched.
            if(_btnSearchButton == null)
            {
                // One wrapper instance is shared by the help text, title and visible text, so all
                // three show the same string.
                var text = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("Community.Companies.CompanyTypeManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",

                    HelpText = text,
                    Title = text,
                    Text = text,
                };
                // The block below runs only when the text is a format wrapper. It passes each
                // format value to the client in the data-sentencevalues attribute.
                if(_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var arg = new List<object>();
                    var wrapper = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in wrapper.Values)
                    {
                        // Each value becomes a pair with an empty key, and a wrapper without a
                        // value yields an empty string. For example, values "a" and an unset one
                        // serialize as [{Key:"",Value:"a"},{Key:"",Value:""}].
                        arg.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arg);
                }

                // Holds the button's click trigger collection so the finished trigger can be
                // appended once its arguments are set.
                var kvp0 = _btnSearchButton.OnClick;
                var @null = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyTypeManagementBulkAction",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                };
                {
                    // StringValueWrapper arguments call ToString on the model when the button is
                    // built, so they capture the perspective, paging and search state as they are
                    // at initialization. Later model changes do not reach this button.
                    @null.Arguments = new MVCViewArgumentCollection(new [] {
                    	new MVCViewArgument() { 
                                    // Argument names here must match the parameters the
                                    // AdvancedSearchAjax action reads, because each is sent under
                                    // this exact name.
                                    Name = "perspective", 
                                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                }, 
                    	new MVCViewArgument() { 
                                    Name = "initAction", 
                                    Value = new StringValueWrapper(Model.InitAction.ToString())
                                }, 
                    	new MVCViewArgument() { 
                                    Name = "allWords2Search", 
                                    Value = new MVCViewFormElementArgumentValue() {
                                        Element = () => _txtAllWords2SearchAdvanced, 
                                        AddEncodeUri = true
                                    }
                                }, 
                    	new MVCViewArgument() { 
                                    Name = "pageNumber", 
                                    Value = new StringValueWrapper(Model.PageNumber.ToString())
                                }, 
                    	new MVCViewArgument() { 
                                    Name = "startIndex", 
                                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                                }, 
                    	new MVCViewArgument() { 
                                    Name = "endIndex", 
                                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                                }, 
                    	new MVCViewArgument() { 
                                    Name = "currentPagingStyle", 
                                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                                }, 
                    	new MVCViewArgument() { 
                                    Name = "displayAdvancedParams", 
                                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { 
                                        AvoidCommas = true
                                    },
                                    AvoidEncode = true
                                }, 
                    	new MVCViewArgument() { 
                                    Name = "orderParam", 
                                    Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                                }, 
                    	new MVCViewArgument() { 
                                    Name = "searchExecuted", 
                                    Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                                }, 
                    	new MVCViewArgument() { 
                                    Name = "reference", 
                                    Value = new MVCViewFormElementArgumentValue() {
                                        Element = () => _txtReference, 
                                        AddEncodeUri = true
                                    }
                                }, 
                    	new MVCViewArgument() { 
                                    Name = "name", 
                                    Value = new MVCViewFormElementArgumentValue() {
                                        Element = () => _txtName, 
                                        AddEncodeUri = true
                                    }
                                }, 
                    	new MVCViewArgument() { 
                                    Name = "description", 
                                    Value = new MVCViewFormElementArgumentValue() {
                                        Element = () => _txtDescription, 
                                        AddEncodeUri = true
                                    }
                                }, 
                    	new MVCViewArgument() { 
                                    Name = "companyTypeProfile", 
                                    Value = new MVCViewFormElementArgumentValue() {
                                        Element = () => _txtCompanyTypeProfile, 
                                        AddEncodeUri = true
                                    }
                                }, 
                    	new MVCViewArgument() { 
                                    Name = "state", 
                                    Value = new MVCViewFormElementArgumentValue() {
                                        Element = () => _selState, 
                                        AddEncodeUri = true
                                    }
                                }
                    });
                }

                // The trigger is added only after its Arguments collection is assigned, so the
                // button's click carries the full argument list.
                kvp0.Add(@null);
                // The ViewData key equals the element Id, which lets the view fetch the button by
                // the same name it renders with.
                ViewData["btnSearchButton"] = _btnSearchButton;

               	// The configuration is looked up by the controller-qualified action name that the
               	// trigger calls.
               	GetServiceActionConfiguration(new string[] { "CompanyTypeManagementBulkAction.AdvancedSearchAjax" }, (MVCViewElement)_btnSearchButton);
            }
        }
        
        /// <summary>
        /// Creates the link that leaves advanced search. Clicking it runs two client-side toggles,
        /// one on the quick search row and one on the advanced search row, so the two rows swap
        /// visibility.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Creation happens only once. Calling the method again does not add a second pair of
            // toggle triggers.
            if(_lnkCollapseFields == null)
            {
                // The same wrapper is shared by help text, title and text, as with the search
                // button.
                var text = new StringValueWrapper("(Back to simple search)");
                _lnkCollapseFields = new MVCViewLink("Community.Companies.CompanyTypeManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",

                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false)
                };
                // The same data-sentencevalues serialization as the search button, applied only
                // when the text is a format wrapper.
                if(_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var arg = new List<object>();
                    var wrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in wrapper.Values)
                    {
                        // An unset format value is sent as an empty string, and every key is
                        // empty.
                        arg.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arg);
                }

                 {
                    // The first toggle targets the quick search row. If that row is hidden while
                    // the advanced row is visible, this call shows it.
                    _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new []{
                            new MVCViewArgument() { 
                                // The literal is a jQuery-style selector passed as the single
                                // argument of toggleVisibility.
                                Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                            }
                        })
                    });
                }

                 {
                    // The second toggle hides the advanced row. Both rows are toggled on each
                    // click, so one row is visible at a time only as long as exactly one starts
                    // visible.
                    _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new []{
                            new MVCViewArgument() { 
                                Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                            }
                        })
                    });
                }

               	// This link shares the "toggleadvancedsearch" configuration key with the advanced
               	// search link, so both are configured under one entry.
               	GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, (MVCViewElement)_lnkCollapseFields);
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        
        /// <summary>
        /// Creates the link that opens advanced search. It adds the same two toggles as the
        /// collapse link, and in the same order, so either link swaps the quick and advanced rows.
        /// Starting from quick shown and advanced hidden, one click gives quick hidden and advanced
        /// shown.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // The null guard keeps the toggle triggers from being added twice, which would cancel
            // each other out on every click.
            if(_lnkAdvancedSearch == null)
            {
                // The CssClass set below is the visible difference from the collapse link, apart
                // from the text and Id.
                var text = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("Community.Companies.CompanyTypeManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",

                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false)
                };
                // Format-wrapper values go to the data-sentencevalues attribute, as with the other
                // elements.
                if(_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var arg = new List<object>();
                    var wrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in wrapper.Values)
                    {
                        arg.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arg);
                }

                 {
                    // Toggles the quick search row. Together with the next trigger, this swaps
                    // which row is shown.
                    _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new []{
                            new MVCViewArgument() { 
                                Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                            }
                        })
                    });
                }

                 {
                    // Toggles the advanced search row, so it appears when the quick row is hidden.
                    _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new []{
                            new MVCViewArgument() { 
                                Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                            }
                        })
                    });
                }

               	// Uses the same configuration key as the collapse link, so settings for that key
               	// apply to both links.
               	GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, (MVCViewElement)_lnkAdvancedSearch);
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        
        /// <summary>
        /// Creates the first separator row of the nested form table and its single cell. The row's
        /// ParentElement takes the form table field's value at construction, so the row has a null
        /// parent if the form table is not initialized first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The row is assigned to its field before the cell initializer runs, which gives
                // the cell a non-null parent when it reads that field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
                };
                // Creates the cell if needed. After this call the cell field is set, so the Add
                // below never inserts null.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // The cell collection was created empty in the initializer above, so this is the
                // row's only cell unless other code adds more.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the separator row's cell with the FormSeparator style. The cell's parent is read
        /// from the row field when the cell is built, so the row must be set first, as the row
        /// initializer does.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // A second call keeps the existing cell. The row initializer depends on this to avoid
            // replacing a cell it already added.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The null argument matches the table row and cell constructors used elsewhere in
                // this file for elements without a resource key.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
        }
        
        /// <summary>
        /// Creates the title row of the nested form table with one cell, following the same pattern
        /// as the separator row. The row is set first, then the cell is created, then the cell is
        /// added.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // The guard makes a repeated call a no-op, so the title cell is added only once.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // The parent is read from the form table field at this moment. Initialize the form
                // table before this row, or the row has no parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
                };
                // Creates the title cell if it is still null. This must run before the Add below,
                // which reads the cell field.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // Adds the title cell, which after the previous call is the cell stored in the
                // field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

		#endregion
	}
}
