/*
 * Builds, on first use, the "Save your search" link in the buttons cell of the friendly-search
 * table on the ContractNoticeManagement view, and wires its click to open a modal dialog. The link
 * is created only once and cached in a controller field. Its help text, title and text all come
 * from one string wrapper, and if that text is a format wrapper its parameters are written into a
 * data attribute as JSON. The click trigger opens the Common area's FolderEdit Create page in a
 * dialog and gives it a callback URL to this controller's SaveSearchAjax action. The callback
 * carries model state and the values of the search form fields. Last, the link is passed to the
 * service action configuration for FolderEdit.Create.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Drawing.Imaging;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.DAL;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.FormPanel;
using Fenlalio.CommonLibrary.FormEvents;
using Fenlalio.CommonLibrary.PerspectiveManagement;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MVC.SearchQuery;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.BaseElements;
using Fenlalio.BusinessIntelligenceLib.Enums;
using Fenlalio.BusinessIntelligenceLib.Common;
using Fenlalio.BusinessIntelligenceLib.MVC.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #pragma warning disable 1591

    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<ContractNoticeManagementModel>
    {

        /// <summary>
        /// Virtual, so a derived controller can replace or extend how the link is built. Object
        /// initializers are evaluated in place, so ParentElement reads the buttons cell field at
        /// this moment. The cell's initializer should therefore run first; otherwise the link
        /// captures whatever that field holds now, such as null. Model, Model.ModelKey,
        /// Model.CurrentPerspective, Model.InitAction and Model.SearchCriteria.Value are all
        /// dereferenced while the link is built, so a null among them throws here rather than at
        /// render time.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            #pragma warning restore 1591

            // Guards the whole body, so repeated calls keep the first link. This means the OnClick
            // trigger is added only once and the service configuration is applied only once. If
            // the field is cleared, the next call builds a fresh link and attaches a fresh
            // trigger.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal. Setting a different text later means changing this wrapper or
                // assigning separate wrappers, because changing one property's wrapper object
                // affects all three.
                var __helpTextValueWrapper2 = new StringValueWrapper("Save your search");
//MVCViewLinkGenerator;Link
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this
                ,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch"
                ,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
                ,
                    HelpText = __helpTextValueWrapper2
                ,
                    Title = __helpTextValueWrapper2
                ,
                    Text = __helpTextValueWrapper2
                ,
                    OpenInNewWindow = new DelegateValueWrapper<bool>()
//InitPropertiesGenerator;InitFindProperties
                    {
                        GetValueFunc = delegate(){ return false; }
                    }
                };
            
//MVCViewLinkGenerator;SetProperties
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format parameter, in the order formatWrapper.Values
                    // enumerates them. The list becomes the data-sentencevalues attribute. Each
                    // entry is an anonymous object with a title and a value.
                    var __lnkSaveSearchData = new List<object>();
                    // The is-check just above tested the same property, so this as-cast yields a
                    // non-null wrapper as long as the getter returns the same object each time.
                    var formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // Each parameter is treated as an IValueWrapper<string>. The foreach casts
                    // each item to that type, so an element of another type would throw
                    // InvalidCastException here.
                    foreach(IValueWrapper<string> param in formatWrapper.Values)
                    {
                        // Titles are always empty. A parameter without a value becomes an empty
                        // string rather than null, so every entry carries a string. For example,
                        // parameters "Paris" and one unset yield
                        // [{title:"",value:"Paris"},{title:"",value:""}].
                        __lnkSaveSearchData.Add(new { title = "", value = param.HasValue ? param.Value : string.Empty });
                    }
                    // The serializer is the HTML-attribute variant, so the JSON is encoded to sit
                    // inside the attribute value. Assigning by key overwrites any earlier
                    // data-sentencevalues on this link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__lnkSaveSearchData);
                }
//OnClick
                var __onClickTrigger3 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick
//BaseElementGenerator
                .Add( new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = @"CreateModal"
                ,
                    DialogHeight = 175
                ,
                    DialogWidth = 500
                ,
                    ScrollBar = true
                ,
                    EscClose = true
                ,
                    ModalClose = true
                ,
                    ShowTitle = false
                ,
                    IframeScrollBar = true
                ,
                    AreaName = @"Common"
                ,
                    ControllerName = @"FolderEdit"
                ,
                    ActionName = @"Create"
                ,
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ContractNoticeManagement", "SaveSearchAjax", false)
                    ,
                    CallBackArguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument
                        {
                            // Two kinds of argument values differ in timing. StringValueWrapper
                            // values call ToString on the model now, so perspective, initAction,
                            // paging, order and searchExecuted are fixed at the state the model
                            // had when the link was built. MVCViewFormElementArgumentValue instead
                            // holds a delegate that returns the element field only when invoked.
                            // That lets form fields such as the text boxes, the hidden main
                            // category and the date boxes be initialized after this link, and
                            // their values are read through the element. The displayAdvancedParams
                            // value is a literal jQuery expression, with encoding and commas
                            // suppressed. It is emitted as script and reports in the browser
                            // whether the #trAdvancedSearchParams row is visible. Every date
                            // filter is sent as a From/To pair of its own date box elements.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _txtAllWords2SearchAdvanced; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            AvoidEncode = true,
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            }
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
                        new MVCViewArgument()
                        {
                            Name = "requestReference",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _txtRequestReference; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "requestName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _txtRequestName; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "requestDescription",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _txtRequestDescription; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "mainCategory",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _hdnMainCategoryHidden; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "mainCategoryText",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _txtMainCategoryText; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "region",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _txtRegion; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "requestStatus",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _txtRequestStatus; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "market",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _txtMarket; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "publishDateFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _dtmbPublishDateFrom; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "publishDateTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _dtmbPublishDateTo; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "repliesDeadlineFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _dtmbRepliesDeadlineFrom; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "repliesDeadlineTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _dtmbRepliesDeadlineTo; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "publishDateDrFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _dtmbPublishDateDrFrom; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "publishDateDrTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _dtmbPublishDateDrTo; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "publishDateJoueFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _dtmbPublishDateJoueFrom; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "publishDateJoueTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _dtmbPublishDateJoueTo; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "estimatedOpeningDateFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _dtmbEstimatedOpeningDateFrom; }
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "estimatedOpeningDateTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate() { return _dtmbEstimatedOpeningDateTo; }
                            }
                        }
                    }
                });
                
                // Runs only on first creation, after the click trigger is in place. The key
                // FolderEdit.Create names the same controller and action the dialog opens. The
                // configuration looked up for that service action is thus tied to the link that
                // launches it.
                GetServiceActionConfiguration(new string[] { "FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
    }
}
