/*
 * Lazily builds the two links in the friendly-search buttons cell of the bulk-action campaign
 * page: one resets the current search and one saves it. Each initializer acts only while its
 * backing field is null. It then creates an MVCViewLink under the shared buttons-cell parent,
 * gives it one label, attaches a click trigger, and hands the link and an action key to
 * GetServiceActionConfiguration. The reset link calls ResetSearchAjax over Ajax. The save link
 * opens the FolderEdit Create page in a modal dialog, and that dialog's callback carries the
 * current search, paging and form state to SaveSearchAjax. The buttons-cell parent field is only
 * read here, so each link takes whatever that field holds when its initializer runs.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Script.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Log;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Conditions;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Advertising.Models;
    
    
    /// <summary>
    /// Base class for the controller 'AdCampaignManagementBulkActionController'
    /// </summary>
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel>
    {
        #region Virtual Methods
        
        /// <summary>
        /// Method that initializes the MainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement MVCViewElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // The null check makes repeated calls harmless: once the link exists, a later call
            // leaves its attributes and triggers as they are, so the click trigger is never added
            // a second time.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // A single wrapper instance feeds HelpText, Title and Text, so the tooltip, title
                // and visible label always show the same string.
                StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchText = new StringValueWrapper("Reset search");
                // The constructor takes the dotted key, which joins area, controller and element
                // path, while Id holds only the underscore element path; both describe the same
                // element.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchText,
                    Title = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchText,
                    Text = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                                {
                                    // OpenInNewWindow is a delegate wrapper, so its value is
                                    // computed when read; this delegate always returns false.
                                    return false;
                                })
                };
                // This block runs only when Text holds a StringFormatValueWrapper, and it exports
                // that format's values for the client. With a plain string wrapper nothing is
                // added and the attribute is not set.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<object> _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchSentenceValues = new List<object>();
                    // The is-check above guarantees that the as-cast yields a non-null wrapper.
                    StringFormatValueWrapper wrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in wrapper.Values)
                    {
                        // Each format value becomes a pair with an empty key, and a value that has
                        // nothing becomes an empty string; values "3" and none give
                        // [{key:"",value:"3"},{key:"",value:""}], kept in their original order.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchSentenceValues.Add(new {key = string.Empty, value = value.HasValue? value.Value: string.Empty});
                    }
                    // The list of pairs is serialized into the data-sentencevalues HTML attribute
                    // through JsonHelper.SerializeToHtmlAttribute.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchSentenceValues);
                    
                }
                // A click sends an Ajax GET to ResetSearchAjax on this area's
                // AdCampaignManagementBulkAction controller and blocks the form while it runs. The
                // perspective and initAction arguments are turned into fixed strings from the
                // model at this moment, so later model changes in the same request are not
                // reflected in the link.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdCampaignManagementBulkAction",
                    ActionName = "ResetSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()                                {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                new MVCViewArgument()                                {Name = "initAction", Value = new StringValueWrapper(((AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel)this.Model).InitAction.ToString())}})
                });
                // The key passed here names the same action that the click trigger calls, and it
                // is paired with this link for configuration.
                this.GetServiceActionConfiguration(new string[] {
                            "AdCampaignManagementBulkAction.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        
        /// <summary>
        /// Method that initializes the MainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement MVCViewElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The same null guard as the reset link applies, so the modal trigger is attached only
            // once.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One shared wrapper again supplies the tooltip, title and label.
                StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchText = new StringValueWrapper("Save your search");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchText,
                    Title = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchText,
                    Text = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                                {
                                    return false;
                                })
                };
                // The sentence values are exported only when Text is a StringFormatValueWrapper,
                // exactly as for the reset link.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchSentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in wrapper.Values)
                    {
                        // Missing values become empty strings, and every key is left empty.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchSentenceValues.Add(new {key = string.Empty, value = value.HasValue? value.Value: string.Empty});
                    }
                    // The serialized list goes into the same data-sentencevalues attribute name
                    // that the reset link uses.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchSentenceValues);
                    
                }
                // A click opens the Common area's FolderEdit Create page in a 500 by 175 modal
                // with id CreateModal and scroll bars. Once that page is done, its callback goes
                // to SaveSearchAjax at a URL built from the model key. In the callback arguments,
                // the model values are frozen as strings now, while form fields are referenced
                // through lambdas and read at call time. The displayAdvancedParams argument is a
                // literal jQuery visibility test on the advanced-parameters row, marked
                // AvoidCommas and AvoidEncode.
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
                    CallBackUrl = MVCHelper.CreateUrl( this.Model.ModelKey.Value, AREA_NAME, "AdCampaignManagementBulkAction", "SaveSearchAjax", false ),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()                                {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                new MVCViewArgument()                                {Name = "initAction", Value = new StringValueWrapper(((AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel)this.Model).InitAction.ToString())}, 
                                new MVCViewArgument()                                {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue()                                {Element = () => this._txtAllWords2SearchAdvanced}}, 
                                new MVCViewArgument()                                {Name = "pageNumber", Value = new StringValueWrapper(((AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel)this.Model).PageNumber.ToString())}, 
                                new MVCViewArgument()                                {Name = "startIndex", Value = new StringValueWrapper(((AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel)this.Model).StartIndex.ToString())}, 
                                new MVCViewArgument()                                {Name = "endIndex", Value = new StringValueWrapper(((AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel)this.Model).EndIndex.ToString())}, 
                                new MVCViewArgument()                                {Name = "currentPagingStyle", Value = new StringValueWrapper(((AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel)this.Model).CurrentPagingStyle.ToString())}, 
                                new MVCViewArgument()                                {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")                                {AvoidCommas = true}, 
                                    AvoidEncode = true}, 
                                new MVCViewArgument()                                {Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, 
                                new MVCViewArgument()                                {Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())}, 
                                new MVCViewArgument()                                {Name = "name", Value = new MVCViewFormElementArgumentValue()                                {Element = () => this._txtName}}, 
                                new MVCViewArgument()                                {Name = "ownerName", Value = new MVCViewFormElementArgumentValue()                                {Element = () => this._txtOwnerName}}, 
                                new MVCViewArgument()                                {Name = "target", Value = new MVCViewFormElementArgumentValue()                                {Element = () => this._selTarget}}, 
                                new MVCViewArgument()                                {Name = "startDateFrom", Value = new MVCViewFormElementArgumentValue()                                {Element = () => this._dtmbStartDateFrom}}, 
                                new MVCViewArgument()                                {Name = "startDateTo", Value = new MVCViewFormElementArgumentValue()                                {Element = () => this._dtmbStartDateTo}}, 
                                new MVCViewArgument()                                {Name = "endDateFrom", Value = new MVCViewFormElementArgumentValue()                                {Element = () => this._dtmbEndDateFrom}}, 
                                new MVCViewArgument()                                {Name = "endDateTo", Value = new MVCViewFormElementArgumentValue()                                {Element = () => this._dtmbEndDateTo}}, 
                                new MVCViewArgument()                                {Name = "state", Value = new MVCViewFormElementArgumentValue()                                {Element = () => this._selState}}})
                });
                // The key registered here is "FolderEdit.Create", the action the modal opens, not
                // SaveSearchAjax, which only receives the callback.
                this.GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion
    }
}
