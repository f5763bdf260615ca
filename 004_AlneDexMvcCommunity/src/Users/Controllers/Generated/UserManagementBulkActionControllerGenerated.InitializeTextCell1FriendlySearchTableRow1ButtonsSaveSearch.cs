/*
 * Lazily builds the "Save your search" link that sits in the buttons cell of the friendly-search
 * table, and stores it in a controller field so the same instance is reused on later calls. The
 * link is parented to whatever the buttons-cell field holds at that moment, so that cell should be
 * initialized first. Clicking the link opens a modal dialog on the Common area's FolderEdit Create
 * action. The dialog is given a callback URL to this controller's SaveSearchAjax action and a list
 * of arguments that carry the current paging, ordering and search-field state.
 */
#pragma warning disable 0102

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Responses;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.BusinessLogic;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Services.Common;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Responses;
    using Fenlalio.CommonLibrary.Common.Metadata;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.IO;
    using Fenlalio.CommonLibrary.Collections;
    using if_1 = Fenlalio.CommonLibrary.Common.Interfaces;
    using hlp_1408923741 = Fenlalio.CommonLibrary.Helpers.JsonHelper;


    /// <summary>
    /// Class UserManagementBulkActionControllerGenerated.
    /// </summary>
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
    {

        /// <summary>
        /// Does nothing once the link field is set, so the click trigger below is added a single
        /// time however often the method runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Link tag

            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, help
                // text and visible caption all show the same string.
                StringValueWrapper strvwtext1406147539 = new StringValueWrapper(@"Save your search");
                // The first string is the element's key and Id is the rendered element id; both
                // spell out the nesting path from the main table down to this link.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Users.UserManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = strvwtext1406147539,
                    Title = strvwtext1406147539,
                    Text = strvwtext1406147539,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;})
                };

                // Only a format-style text wrapper carries placeholder values to expose to the
                // page; plain text skips this block.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the wrapper's order, for
                    // serialization into an HTML attribute.
                    var jsonDataIndexValues = new List<object>();
                    var tempTextValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (var value in tempTextValue.Values)
                    {
                        // Field is always empty, and a value without content becomes an empty
                        // DefaultText. For example, values "a" and one with no value give
                        // [{Field:"",DefaultText:"a"},{Field:"",DefaultText:""}].
                        jsonDataIndexValues.Add(new { Field = string.Empty, DefaultText = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized through the JsonHelper alias into a form fit for an
                    // HTML attribute and stored as data-sentencevalues on the link.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = hlp_1408923741.SerializeToHtmlAttribute(jsonDataIndexValues);
                }

                // Sets up a 500 by 175 dialog with no title bar that closes on Escape or an
                // outside click, and whose iframe can scroll. Model values such as perspective,
                // paging, order and searchExecuted are turned into strings here, when the link is
                // built, so they reflect the model at that time. Form-field arguments instead hold
                // lambdas that return the element fields, so each field is looked up only when the
                // argument is resolved and may be assigned after this method runs.
                // displayAdvancedParams is a literal jQuery expression, left unencoded, that
                // reports whether the advanced-parameters row is visible. orderParam reads
                // SearchCriteria.Value, so SearchCriteria must have a value when this runs.
                var onClickTrigger18495879 = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = @"CreateModal",
                    DialogHeight = 175,
                    DialogWidth = 500,
                    ScrollBar = true,
                    EscClose = true,
                    ModalClose = true,
                    ShowTitle = false,
                    IframeScrollBar = true,
                    AreaName = @"Common",
                    ControllerName = @"FolderEdit",
                    ActionName = @"Create",
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, @"UserManagementBulkAction", @"SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument{Name=@"perspective", Value=new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new MVCViewArgument{Name=@"initAction", Value=new StringValueWrapper(this.Model.InitAction.ToString())},
                            new MVCViewArgument{Name=@"allWords2Search", Value=new MVCViewFormElementArgumentValue {Element = ()=>_txtAllWords2SearchAdvanced}},
                            new MVCViewArgument{Name=@"pageNumber", Value=new StringValueWrapper(this.Model.PageNumber.ToString())},
                            new MVCViewArgument{Name=@"startIndex", Value=new StringValueWrapper(this.Model.StartIndex.ToString())},
                            new MVCViewArgument{Name=@"endIndex", Value=new StringValueWrapper(this.Model.EndIndex.ToString())},
                            new MVCViewArgument{Name=@"currentPagingStyle", Value=new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                            new MVCViewArgument{Name=@"displayAdvancedParams", Value=new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode=true},
                            new MVCViewArgument{Name=@"orderParam", Value=new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                            new MVCViewArgument{Name=@"searchExecuted", Value=new StringValueWrapper(this.Model.SearchExecuted.ToString())},
                            new MVCViewArgument{Name=@"userCode", Value=new MVCViewFormElementArgumentValue {Element = ()=>_txtUserCode}},
                            new MVCViewArgument{Name=@"completeName", Value=new MVCViewFormElementArgumentValue {Element = ()=>_txtCompleteName}},
                            new MVCViewArgument{Name=@"displayName", Value=new MVCViewFormElementArgumentValue {Element = ()=>_txtDisplayName}},
                            new MVCViewArgument{Name=@"userName", Value=new MVCViewFormElementArgumentValue {Element = ()=>_txtUserName}},
                            new MVCViewArgument{Name=@"email", Value=new MVCViewFormElementArgumentValue {Element = ()=>_txtEmail}},
                            new MVCViewArgument{Name=@"createDateFrom", Value=new MVCViewFormElementArgumentValue {Element = ()=>_dtmbCreateDateFrom}},
                            new MVCViewArgument{Name=@"createDateTo", Value=new MVCViewFormElementArgumentValue {Element = ()=>_dtmbCreateDateTo}},
                            new MVCViewArgument{Name=@"jobTitle", Value=new MVCViewFormElementArgumentValue {Element = ()=>_txtJobTitle}},
                            new MVCViewArgument{Name=@"idNumber", Value=new MVCViewFormElementArgumentValue {Element = ()=>_txtIdNumber}},
                            new MVCViewArgument{Name=@"phone", Value=new MVCViewFormElementArgumentValue {Element = ()=>_txtPhone}},
                            new MVCViewArgument{Name=@"fax", Value=new MVCViewFormElementArgumentValue {Element = ()=>_txtFax}},
                            new MVCViewArgument{Name=@"memberIn", Value=new MVCViewFormElementArgumentValue {Element = ()=>_hdnMemberInHidden}},
                            new MVCViewArgument{Name=@"memberInText", Value=new MVCViewFormElementArgumentValue {Element = ()=>_txtMemberInText}},
                            new MVCViewArgument{Name=@"state", Value=new MVCViewFormElementArgumentValue {Element = ()=>_selState}},
                            new MVCViewArgument{Name=@"gender", Value=new MVCViewFormElementArgumentValue {Element = ()=>_selGender}},
                            new MVCViewArgument{Name=@"address", Value=new MVCViewFormElementArgumentValue {Element = ()=>_txtAddress}},
                            new MVCViewArgument{Name=@"zipCode", Value=new MVCViewFormElementArgumentValue {Element = ()=>_txtZipCode}},
                            new MVCViewArgument{Name=@"province", Value=new MVCViewFormElementArgumentValue {Element = ()=>_txtProvince}},
                            new MVCViewArgument{Name=@"country", Value=new MVCViewFormElementArgumentValue {Element = ()=>_selCountry}}
                        })
                };
                // Appends the modal trigger to the link's click triggers; because of the null
                // guard above, it is never added twice.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(onClickTrigger18495879);
                // Passes the "FolderEdit.Create" key, which names the same controller and action
                // the dialog opens, along with the link to the controller's service-action
                // configuration.
                this.GetServiceActionConfiguration(new List<string>() { "FolderEdit.Create" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);


            }
        }
    }

}

#pragma warning restore 0102
