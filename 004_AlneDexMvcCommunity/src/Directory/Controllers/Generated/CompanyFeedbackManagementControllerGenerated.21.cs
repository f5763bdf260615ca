namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.CustomParams;
    using Fenlalio.CommonLibrary.Common.CustomParams.Integer;
    using Fenlalio.CommonLibrary.Common.CustomParams.String;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Interfaces;
    using Fenlalio.CommonLibrary.Common.Objects;
    using Fenlalio.CommonLibrary.Common.Objects.Search;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Search;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.Mvc.Common.Composites;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Authorization;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Common.CompressServerResources;
    using Fenlalio.CommonLibrary.MvcLib.Common.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Common.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Common.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Elements.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Elements.Popup;
    using Fenlalio.CommonLibrary.MvcLib.Elements.ScriptElements;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Html;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.Authentication.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.DataEntities;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.DataEntities.Search;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.DataEntities.Sharding;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.DataEntities.WorkItem;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.Enums;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.Services.Authentication;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.Services.DataEntities;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.Services.WorkItem;
    using Fenlalio.CommonLibrary.Services.Contracts.DataEntities;
    using Fenlalio.CommonLibrary.Services.Contracts.Enums;
    using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts.Search;
    using Fenlalio.CommonLibrary.Services.Contracts.Services;
    using Fenlalio.CommonLibrary.Services.Contracts.Translatables;
    using Fenlalio.CommonLibrary.Services.Contracts.WorkItem;
    using Fenlalio.Receiver.Services.Contracts;
    using AlneDex.Core.Services.Client;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.NavigationMenus;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Directory.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.SelectBox;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Field;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Search;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.Services.Contracts.Models.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataTypes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Service;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web.Mvc.Html;
    using System.Web.Mvc.Ajax;
    using Fenlalio.CommonLibrary.Assertions;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.Common.LoggingOperations;
    using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.SelectList;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts.Pager;
    using Fenlalio.CommonLibrary.MvcLib.Common.DocumentManagement;
    using ServiceModel = Fenlalio.CommonLibrary.MvcLib.Common.Constants;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ConfigurationLoader;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Areas;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.AreasRepository;
    using Fenlalio.CommonLibrary.MvcLib.Container;
    using Fenlalio.RootServices.SystemLog.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Common.Services.BusinessStatistics;
    using ErrorMessages = Fenlalio.CommonLibrary.MvcLib.ErrorMessages;
    using Fenlalio.CommonLibrary.MvcLib.Common.Composites.FileServices;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
    using TLG = Fenlalio.CommonLibrary.MvcLib.Common.Enums.TranslatableLanguageGroup;
    using Fenlalio.CommonLibrary.Common.TimerInvoker;
    using Fenlalio.CommonLibrary.Common.DependencyInjection;
    using Fenlalio.CommonLibrary.Services.Contracts.Services.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
    using AlneDex.CommonBusiness.Mvc.Common.Composites.Notifications;
    using AlneDex.CommonBusiness.Mvc.Common;
    using AlneDex.CommonBusiness.Mvc.Common.Constants;
    using AlneDex.CommonBusiness.Mvc.Common.Enums;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Common.Services.Mail.Administration.Contracts;
    using SystemLogEntities = Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.DataEntities.Sharding.SystemLog;


#region Extenders
    using AlneDex.Mvc.Community.Directory.Controllers;
    using AlneDex.Mvc.Community.Directory.Extenders;
#endregion

#region  Interface
    /// <summary>
    /// Represents now  CompanyFeedbackManagementController in autogenerated part "CompanyFeedbackManagementControllerGenerated".
    /// </summary>
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
    {        
#pragma warning disable 1591
        /// <summary>
        /// Lazily builds the "Change paging style" link of the custom query result grid; every
        /// later call returns at once because the field is already set, so the trigger and the
        /// service configuration below are attached only once per controller instance.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null check is what keeps this method idempotent; without it each call would
            // create a new link and the OnClick collection of the old one would be lost rather
            // than reused.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, the
                // accessible title and the visible label always show the same string.
                var staticTextForlnkCompanyFeedback_grdCustomQueryResultGrid_lnkLinkChangePagingStyle2 = new StringValueWrapper("Change paging style");

                // The name passed to the constructor and the Id differ in prefix; the Id is the
                // one the page's markup and scripts see, so changing it breaks any client code
                // that looks the link up by id.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Directory.CompanyFeedbackManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return true; }),
                    ParentElement = this._grdCustomQueryResultGrid,
					HelpText = staticTextForlnkCompanyFeedback_grdCustomQueryResultGrid_lnkLinkChangePagingStyle2,
					Title = staticTextForlnkCompanyFeedback_grdCustomQueryResultGrid_lnkLinkChangePagingStyle2,
					Text = staticTextForlnkCompanyFeedback_grdCustomQueryResultGrid_lnkLinkChangePagingStyle2,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; })                
                };

                // With the static text above this branch is never taken, since Text holds a
                // StringValueWrapper; it only runs if Text is a format wrapper, in which case the
                // sentence values are exported for client-side translation.
                if(_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Each entry pairs an empty value with the translated text, or an empty string
                    // when the wrapped element has no value, so the array length always equals the
                    // number of format values.
                    var dataSentenceValues = new List<object>();
                    var stringFormatWrapper = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> element in stringFormatWrapper.Values)
                    {
                        // HasValue is read through the non-generic interface; an element without a
                        // value yields an empty translatedValue instead of reading Value.
                        dataSentenceValues.Add(new { value = string.Empty, translatedValue = ((IValueWrapper)element).HasValue ? element.Value : string.Empty });
                    }
                    // Serialized for an HTML attribute so that quotes and angle brackets in
                    // translated text cannot end the attribute early.
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                
                {
                    // The extra braces only scope the trigger variable; the trigger posts to
                    // ChangePagingStyle on this controller when the link is clicked.
                    MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();

                    trigger.AreaName = AREA_NAME;
                    trigger.ControllerName = "CompanyFeedbackManagement";
                    trigger.ActionName = "ChangePagingStyle";
                    // The request is sent with Ajax and the form is blocked until it answers, so a
                    // second click cannot send a competing paging change while the first is in
                    // progress.
                    trigger.UseAjax = true;
                    trigger.BlockForm = true;

                    trigger.Method = HttpVerbs.Post;

                    // Arguments split into two kinds: StringValueWrapper values are fixed from the
                    // model when the link is built, while form element arguments are read from the
                    // page fields at click time. So paging data reflect the render, but the search
                    // filters reflect what the user typed since.
                    trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                    {
						new MVCViewArgument 
                        {
                            // perspective, initAction, pageNumber, startIndex, endIndex and
                            // currentPagingStyle carry the current page state so the server can
                            // rebuild the same result window in the other paging style; for
                            // example page 3 with 10 rows per page would arrive as pageNumber 3,
                            // startIndex and endIndex of that window.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
						new MVCViewArgument 
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
						new MVCViewArgument 
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue() 
                            {
                                Element = delegate() 
                                { 
                                    // Returned through a delegate so the field is resolved when
                                    // the click is handled, which allows the text box to be
                                    // initialized after this link.
                                    return _txtAllWords2SearchAdvanced; 
                                } 
                            }
                        },
						new MVCViewArgument 
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString())
                        },
						new MVCViewArgument 
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString())
                        },
						new MVCViewArgument 
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString())
                        },
						new MVCViewArgument 
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        },
						new MVCViewArgument 
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true },
                            AvoidEncode = true
                        },
						new MVCViewArgument 
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                        },
						new MVCViewArgument 
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                        },
						new MVCViewArgument 
                        {
                            Name = "companyAuthorCode",
                            Value = new MVCViewFormElementArgumentValue() 
                            {
                                Element = delegate() 
                                { 
                                    // The hidden code and the visible text of the company author
                                    // are sent as separate arguments so the server gets both the
                                    // selected key and the text shown in the box.
                                    return _hdnCompanyAuthorCodeHidden; 
                                } 
                            }
                        },
						new MVCViewArgument 
                        {
                            Name = "companyAuthorCodeText",
                            Value = new MVCViewFormElementArgumentValue() 
                            {
                                Element = delegate() 
                                { 
                                    return _txtCompanyAuthorCodeText; 
                                } 
                            }
                        },
						new MVCViewArgument 
                        {
                            Name = "selectedCompany",
                            Value = new MVCViewFormElementArgumentValue() 
                            {
                                Element = delegate() 
                                { 
                                    // Same pairing as above for the selected company: hidden key
                                    // plus visible text.
                                    return _hdnSelectedCompanyHidden; 
                                } 
                            }
                        },
						new MVCViewArgument 
                        {
                            Name = "selectedCompanyText",
                            Value = new MVCViewFormElementArgumentValue() 
                            {
                                Element = delegate() 
                                { 
                                    return _txtSelectedCompanyText; 
                                } 
                            }
                        },
						new MVCViewArgument 
                        {
                            Name = "actNumber",
                            Value = new MVCViewFormElementArgumentValue() 
                            {
                                Element = delegate() 
                                { 
                                    return _txtActNumber; 
                                } 
                            }
                        },
						new MVCViewArgument 
                        {
                            Name = "procedureRequest",
                            Value = new MVCViewFormElementArgumentValue() 
                            {
                                Element = delegate() 
                                { 
                                    return _txtProcedureRequest; 
                                } 
                            }
                        },
						new MVCViewArgument 
                        {
                            Name = "procurementContract",
                            Value = new MVCViewFormElementArgumentValue() 
                            {
                                Element = delegate() 
                                { 
                                    return _txtProcurementContract; 
                                } 
                            }
                        },
						new MVCViewArgument 
                        {
                            Name = "state",
                            Value = new MVCViewFormElementArgumentValue() 
                            {
                                Element = delegate() 
                                { 
                                    // State and type are select boxes; their currently selected
                                    // values are posted as the filter.
                                    return _selState; 
                                } 
                            }
                        },
						new MVCViewArgument 
                        {
                            Name = "type",
                            Value = new MVCViewFormElementArgumentValue() 
                            {
                                Element = delegate() 
                                { 
                                    return _selType; 
                                } 
                            }
                        },
						new MVCViewArgument 
                        {
                            Name = "issueDateFrom",
                            Value = new MVCViewFormElementArgumentValue() 
                            {
                                Element = delegate() 
                                { 
                                    // The issue date range is sent as two independent bounds;
                                    // either field may be empty, and nothing here checks that From
                                    // is not after To.
                                    return _dtmbIssueDateFrom; 
                                } 
                            }
                        },
						new MVCViewArgument 
                        {
                            Name = "issueDateTo",
                            Value = new MVCViewFormElementArgumentValue() 
                            {
                                Element = delegate() 
                                { 
                                    return _dtmbIssueDateTo; 
                                } 
                            }
                        },
						new MVCViewArgument 
                        {
                            Name = "validUntilDateFrom",
                            Value = new MVCViewFormElementArgumentValue() 
                            {
                                Element = delegate() 
                                { 
                                    // Same two-bound pattern for the valid-until date range.
                                    return _dtmbValidUntilDateFrom; 
                                } 
                            }
                        },
						new MVCViewArgument 
                        {
                            Name = "validUntilDateTo",
                            Value = new MVCViewFormElementArgumentValue() 
                            {
                                Element = delegate() 
                                { 
                                    return _dtmbValidUntilDateTo; 
                                } 
                            }
                        }
						
                    });

                    // Added to OnClick rather than replacing it, so any trigger already in the
                    // collection still runs.
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(trigger); 

					// Applies the service action configuration keyed by controller and action name
					// to the link; the key must match the action named on the trigger above.
					GetServiceActionConfiguration(new string[] { "CompanyFeedbackManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
                }
            }
        }

        /// <summary>
        /// Lazily builds the second separator row of the main form table and its single cell; a
        /// second call does nothing once the row exists.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The null check keeps the row and its cell collection from being rebuilt and the cell
            // from being added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null) 
            {
    
                // ParentElement points at the form table, so the row must be built after that
                // table field is set or the parent link is null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null) 
                { 
                   Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm 
                };
                // The collection is created before the cell initializer runs so the Add below
                // always has a target.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                {
                    // The cell is initialized first because the Add that follows reads the field
                    // that this call fills; reversing the two lines would add null.
                    InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
                }
            }
        }
#pragma warning restore 1591
    }
#endregion
}
