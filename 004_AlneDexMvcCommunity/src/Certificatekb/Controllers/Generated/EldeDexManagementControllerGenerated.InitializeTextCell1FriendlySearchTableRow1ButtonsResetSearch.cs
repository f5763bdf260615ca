/*
 * Builds the two command links, reset search and save search, that sit in the button cell of the
 * friendly search table on this management page. Each initializer creates its link only while the
 * backing field is null, stores it there, gives it one shared label, attaches a click trigger and
 * hands it to GetServiceActionConfiguration with the action name it will reach. Reset search calls
 * ResetSearchAjax directly, while save search opens a folder-creation dialog whose callback URL
 * carries the current search state to SaveSearchAjax. Both read Model while they run, so the model
 * must be populated before either is called.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Controllers.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel> {
        
        #region MainTable.trRowMiddle.tdCell1.tblForm.trSearchFriendlyText.tdCell1.tblFriendlySearchTable.trRow1.tdButtons.lnkResetSearch getter methods ========================================================================================================================================            
        /// <summary>
        /// Lazily creates the reset link, so repeated calls keep the first instance and never
        /// rebuild its trigger list.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null){
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                StringValueWrapper paramText1 = new StringValueWrapper(@"Reset search");
                // ParentElement is read from the button-cell field at this moment; if that cell
                // has not been initialized yet, the link is created with a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") {Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,HelpText = paramText1,Title = paramText1,Text = paramText1,OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; })};
                // Runs only when Text is a format wrapper; it turns each format value into an
                // entry with an empty Word, and a value with HasValue false becomes an empty
                // string. For example, values "a" and an unset one serialize as
                // [{Word:"",Value:"a"},{Word:"",Value:""}].
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper){
                    List<Object> sentenceStructureParameters = new List<Object>();
                    StringFormatValueWrapper text = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in text.Values) {
                        sentenceStructureParameters.Add(new {Word = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
                    }
                    // The list is stored as a JSON HTML attribute, using the name
                    // data-sentencevalues.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceStructureParameters);
                }
                // The click sends an Ajax GET to ResetSearchAjax with BlockForm set. The
                // perspective and initAction arguments are converted to strings now, so they keep
                // the values they had when the link was built, not the values at click time.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = AREA_NAME,ControllerName = "EldeDexManagement",ActionName = "ResetSearchAjax",UseAjax = true,BlockForm = true,Method = HttpVerbs.Get,Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())})});
                // Passes the target action name together with the link, so that the configuration
                // lookup is tied to ResetSearchAjax.
                this.GetServiceActionConfiguration(new List<String> { @"EldeDexManagement.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        #endregion MainTable.trRowMiddle.tdCell1.tblForm.trSearchFriendlyText.tdCell1.tblFriendlySearchTable.trRow1.tdButtons.lnkResetSearch getter methods
        #region MainTable.trRowMiddle.tdCell1.tblForm.trSearchFriendlyText.tdCell1.tblFriendlySearchTable.trRow1.tdButtons.lnkSaveSearch getter methods ========================================================================================================================================            
        /// <summary>
        /// Lazily creates the save link, using the same null-check caching as the reset link.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
            // When the field is already set, nothing below runs, so its trigger and callback
            // arguments keep the values from the first call.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null){
                StringValueWrapper paramText1 = new StringValueWrapper(@"Save your search");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") {Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,HelpText = paramText1,Title = paramText1,Text = paramText1,OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; })};
                // Same sentence-value serialization as for the reset link. It depends only on
                // whether Text is a format wrapper.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper){
                    List<Object> sentenceStructureParameters = new List<Object>();
                    StringFormatValueWrapper text = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in text.Values) {
                        sentenceStructureParameters.Add(new {Word = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceStructureParameters);
                }
                // Opens the Common FolderEdit Create page in a 500 by 175 modal, closable by Esc
                // or by clicking the modal. Its callback URL points to SaveSearchAjax and is built
                // from Model.ModelKey.Value, which is dereferenced here, as is
                // SearchCriteria.Value. Paging, ordering, perspective and searchExecuted arguments
                // are captured as strings now. The search fields are passed as lambdas that return
                // the field when invoked, so they reflect whatever element the field holds then.
                // displayAdvancedParams is a literal script expression checking whether the
                // advanced-parameters row is visible, marked AvoidEncode and AvoidCommas.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {ModalDialogId = @"CreateModal",DialogHeight = 175,DialogWidth = 500,ScrollBar = true,EscClose = true,ModalClose = true,ShowTitle = false,IframeScrollBar = true,AreaName = "Common",ControllerName = "FolderEdit",ActionName = "Create",CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "EldeDexManagement", "SaveSearchAjax"),CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}, new MVCViewArgument{Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{Element = () => { return _txtAllWords2SearchAdvanced; }}}, new MVCViewArgument{Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())}, new MVCViewArgument{Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())}, new MVCViewArgument{Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())}, new MVCViewArgument{Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true}, new MVCViewArgument{Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument{Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())}, new MVCViewArgument{Name = "userDisplayName", Value = new MVCViewFormElementArgumentValue{Element = () => { return _txtUserDisplayName; }}}, new MVCViewArgument{Name = "documentType", Value = new MVCViewFormElementArgumentValue{Element = () => { return _selDocumentType; }}}, new MVCViewArgument{Name = "documentReference", Value = new MVCViewFormElementArgumentValue{Element = () => { return _txtDocumentReference; }}}, new MVCViewArgument{Name = "documentUniqueIdentifier", Value = new MVCViewFormElementArgumentValue{Element = () => { return _txtDocumentUniqueIdentifier; }}}, new MVCViewArgument{Name = "logDateFrom", Value = new MVCViewFormElementArgumentValue{Element = () => { return _dtmbLogDateFrom; }}}, new MVCViewArgument{Name = "logDateTo", Value = new MVCViewFormElementArgumentValue{Element = () => { return _dtmbLogDateTo; }}}, new MVCViewArgument{Name = "actionType", Value = new MVCViewFormElementArgumentValue{Element = () => { return _selActionType; }}}, new MVCViewArgument{Name = "actionDescription", Value = new MVCViewFormElementArgumentValue{Element = () => { return _txtActionDescription; }}})});
                // Registers the link against FolderEdit.Create, the page the dialog opens, rather
                // than SaveSearchAjax, which the callback reaches.
                this.GetServiceActionConfiguration(new List<String> { @"FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion MainTable.trRowMiddle.tdCell1.tblForm.trSearchFriendlyText.tdCell1.tblFriendlySearchTable.trRow1.tdButtons.lnkSaveSearch getter methods
    }
}
