/*
 * Builds, on first call, the "Save your search" link in the button cell of the friendly search
 * table of the user management search form, and caches it in a controller field. The link gets one
 * shared caption, an optional sentence-values data attribute and a click trigger. The trigger
 * opens the folder creation page of the Common area in a modal dialog, passing a callback to this
 * controller's SaveSearchAjax action. The callback arguments carry the paging and search state
 * from the model and the current values of every search form field. The finished link is then
 * passed with the "FolderEdit.Create" key to the base class's service action configuration.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated 
{ 
    /// <summary>
    /// Base controller for UserManagementController. 
    /// This was made to avoid adding overhead in the regular controller that is auto generated.
    /// </summary>
    public abstract partial class UserManagementControllerGenerated: CommunityManagementControllerBase<Models.UserManagementModel>
    { 
        #region Init this Controller Elements


        /// <summary>
        /// "Create the element: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch"
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement ()
        {
            #region Create Element: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch

            // Lazy creation: everything below runs only while the field is null, so later calls
            // keep the existing link with its trigger and attribute and do not add a second click
            // trigger. The parent button cell field is read at this moment, so its initializer has
            // to run before this one for the link to get a parent.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {


                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible caption always show the same string.
                StringValueWrapper text;
                // The verbatim literal is the caption shown to the user.
                text = new StringValueWrapper(@"Save your search");
                // The constructor name is the element id prefixed with
                // "Community.Users.UserManagement", while Id holds the bare id. The fields below
                // tie the link to this controller and its parent cell, and OpenInNewWindow is a
                // delegate that returns false each time it is asked.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    


                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // The type test checks the wrapper object actually stored in Text, and only a
                // format wrapper exposes the Values list used for the attribute below. For any
                // other wrapper no data-sentencevalues attribute is written.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format placeholder, in the order the format wrapper
                    // returns its values.
                    List<object> sentenceValues = new List<object>();
                    // The "as" cast cannot yield null here because the "is" test above has already
                    // confirmed the type.
                    StringFormatValueWrapper format = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // An empty Values sequence still produces an attribute, serialised from an
                    // empty list.
                    IEnumerable<IValueWrapper<string>> values = format.Values;
                    // Each placeholder value is read once, at the time this element is built.
                    foreach (IValueWrapper<string> item in values)
                    {
                        // Entries are anonymous objects with an empty Key, and a value that has
                        // not been set becomes String.Empty. For example, placeholders "Ann" and
                        // an unset value give the entries {Key "", Value "Ann"} and {Key "", Value
                        // ""}.
                        sentenceValues.Add(new { Key = "", Value = item.HasValue ? item.Value : String.Empty });
                    }
                    // The list is serialised by the library's JSON helper into a form meant for an
                    // HTML attribute and stored under "data-sentencevalues" on the link.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #region Triggers Code

                // The click trigger opens the Common area's FolderEdit Create action in the dialog
                // "CreateModal", 500 wide by 175 high, with scroll bars on the dialog and its
                // iframe, no title, and closing by Esc or by clicking outside. CallBackUrl is
                // built here, once, from Model.ModelKey.Value and the controller's AREA_NAME, so
                // Model and its ModelKey must already be set when this runs. The argument list
                // mixes three kinds of value: strings taken from the model now, form element
                // values taken through lambdas, and one raw client-side script expression.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "CreateModal",
                    DialogHeight = 175,
                    DialogWidth = 500,
                    ScrollBar = true,
                    EscClose = true,
                    ModalClose = true,
                    ShowTitle = false,
                    IframeScrollBar = true,
                    AreaName = "Common",
                    ControllerName = "FolderEdit",
                    ActionName = "Create",
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "UserManagement", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // This and the other model-based arguments (initAction, pageNumber,
                            // startIndex, endIndex, currentPagingStyle, orderParam,
                            // searchExecuted) are turned into strings when the link is first
                            // built. Because the link is cached, a later change to the model does
                            // not change them; for example, if PageNumber is 3 at that moment, "3"
                            // is sent even after paging. orderParam reads SearchCriteria.Value, so
                            // SearchCriteria has to hold a value at this point. The form field
                            // arguments further down are lambdas, so each element field is read
                            // only when the lambda is invoked, not when the trigger is built. The
                            // displayAdvancedParams argument is a jQuery visibility check on the
                            // "#trAdvancedSearchParams" row, passed as a literal with AvoidCommas
                            // on the value and AvoidEncode on the argument.
                            Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtAllWords2SearchAdvanced,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode = true
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "userCode",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtUserCode,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "completeName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtCompleteName,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtDisplayName,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "userName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtUserName,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "email",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtEmail,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "createDateFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._dtmbCreateDateFrom,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "createDateTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._dtmbCreateDateTo,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "jobTitle",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtJobTitle,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "idNumber",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtIdNumber,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "phone",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtPhone,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "fax",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtFax,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "memberIn",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._hdnMemberInHidden,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "memberInText",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtMemberInText,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "state",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._selState,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "gender",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._selGender,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "address",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtAddress,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "zipCode",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtZipCode,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "province",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtProvince,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "country",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._selCountry,
                            },
                        },
                    }),
                });
                #endregion

                // Runs only on first creation, after the trigger is attached. The base class's
                // GetServiceActionConfiguration receives the link and the key "FolderEdit.Create",
                // which is the same controller and action pair that the modal trigger opens.
                GetServiceActionConfiguration(new string[]
                {
                    "FolderEdit.Create",
                }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }

            #endregion
        }
        #endregion
    }
}
