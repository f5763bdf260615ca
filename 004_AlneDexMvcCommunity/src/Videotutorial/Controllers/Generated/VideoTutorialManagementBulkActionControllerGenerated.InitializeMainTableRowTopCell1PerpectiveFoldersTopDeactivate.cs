/*
 * Lazily builds the controls of a bulk-action view: the Deactivate, Delete, Close and Cancel
 * controls of the top-row toolbar, plus the middle row and its first cell. Each Initialize method
 * here creates its element only while the backing field is still null, so repeated calls return
 * the same instance. New elements take the current toolbar, table or row field as their
 * ParentElement, so parents must be built first. The Deactivate and Delete buttons post the grid's
 * selected rows to server actions over Ajax, Close calls a JavaScript method, and Cancel redirects
 * back. The middle row initializer chains into the cell initializer, which in turn chains into the
 * form initializer.
 */
#pragma warning disable CS1591

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    using AlneDex.Mvc.Community.Videotutorial.Models;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Services.Contracts;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    /// <summary>
    /// The VideoTutorialManagementBulkAction controller.
    /// </summary>
    public abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
    {
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            // The null guard makes this method idempotent. ParentElement is copied from the
            // toolbar field at construction time, so that field must already be set or the button
            // is created with a null parent.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
            {
                    // A single wrapper instance feeds HelpText, Title and Text, so the tooltip,
                    // title and caption all read "Deactivate".
                    StringValueWrapper helpText14318X44I1S=new StringValueWrapper("Deactivate");
                // IsVisible wraps a delegate, so the perspective is compared each time visibility
                // is read rather than once here. Equals compares the boxed enum values, so the
                // button shows only while CurrentPerspective is Deactivate.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                {
                    Controller = this,
Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate"
, CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate)), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,HelpText = helpText14318X44I1S, Title = helpText14318X44I1S, Text = helpText14318X44I1S};
                // This branch runs only when Text holds a StringFormatValueWrapper. It then writes
                // the wrapper's format values as JSON into the data-sentencevalues HTML attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
var stringValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
foreach(var value in stringValueWrapper.Values)
{
    // A value without HasValue becomes an empty string rather than being skipped, so the list
    // keeps one entry per format value in the same order, each with an empty Replacement.
    sentenceValues.Add(new { Replacement = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
}
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
// Because UseAjax and BlockForm are set, the click posts to DeactivateVideoTutorials via Ajax
// while blocking the form. The selection argument resolves the result grid through GetId and
// allows several rows. Unlike IsVisible, perspective and initAction are turned into strings now,
// so they hold the model values from when the button was built.
var onClickTrigger11624314X48F6N=_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick;
onClickTrigger11624314X48F6N.Add(new MVCViewElementCallActionTrigger(){AreaName=AREA_NAME, ControllerName=@"VideoTutorialManagementBulkAction", ActionName=@"DeactivateVideoTutorials", UseAjax=true, BlockForm=true, Method=HttpVerbs.Post, Arguments=new MVCViewArgumentCollection(new [] {new MVCViewArgument(){Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",Value=new MVCViewSelectionArgumentValue() {GridId=this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}},new MVCViewArgument(){Name="perspective", Value=new StringValueWrapper(base.Model.CurrentPerspective.ToString())},new MVCViewArgument(){Name="initAction", Value=new StringValueWrapper(base.Model.InitAction.ToString())}})});
// The key joins the controller name and ActionName of the trigger above with a dot. If the action
// is renamed, both places need to change together.
this.GetServiceActionConfiguration(new string[]{"VideoTutorialManagementBulkAction.DeactivateVideoTutorials"},_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                }
        }
 
 
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            // Same lazy pattern as the Deactivate button. Only the caption, the perspective that
            // makes it visible and the posted action differ.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
            {
                    StringValueWrapper helpText14318X44I2T=new StringValueWrapper("Delete");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete"
, CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, VideoTutorialManagementBulkActionPerspectiveEnum.Delete)), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,HelpText = helpText14318X44I2T, Title = helpText14318X44I2T, Text = helpText14318X44I2T};
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
var stringValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
foreach(var value in stringValueWrapper.Values)
{
    sentenceValues.Add(new { Replacement = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
}
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
var onClickTrigger5941E314X45DK=_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick;
// Posts the grid's multi-row selection to DeleteVideoTutorials via Ajax, together with the
// perspective and initAction captured as strings when the button is built.
onClickTrigger5941E314X45DK.Add(new MVCViewElementCallActionTrigger(){AreaName=AREA_NAME, ControllerName=@"VideoTutorialManagementBulkAction", ActionName=@"DeleteVideoTutorials", UseAjax=true, BlockForm=true, Method=HttpVerbs.Post, Arguments=new MVCViewArgumentCollection(new [] {new MVCViewArgument(){Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",Value=new MVCViewSelectionArgumentValue() {GridId=this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}},new MVCViewArgument(){Name="perspective", Value=new StringValueWrapper(base.Model.CurrentPerspective.ToString())},new MVCViewArgument(){Name="initAction", Value=new StringValueWrapper(base.Model.InitAction.ToString())}})});
// The key string "VideoTutorialManagementBulkAction.DeleteVideoTutorials" matches the trigger's
// controller and action names.
this.GetServiceActionConfiguration(new string[]{"VideoTutorialManagementBulkAction.DeleteVideoTutorials"},_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                }
        }
 
 
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // No CssClass is set here, unlike the two action buttons above.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                    StringValueWrapper helpText14318X44I3U=new StringValueWrapper("Close");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"
, IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,HelpText = helpText14318X44I3U, Title = helpText14318X44I3U, Text = helpText14318X44I3U};
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
var stringValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
foreach(var value in stringValueWrapper.Values)
{
    sentenceValues.Add(new { Replacement = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
}
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    // The click runs the client-side CloseModalSupportView method instead of a
                    // server action, which is why this button gets no
                    // GetServiceActionConfiguration call.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName="CloseModalSupportView"});
                }
        }
 
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                    StringValueWrapper helpText14318X4526=new StringValueWrapper("Cancel");
                // The element key ends in "nullCancel" while the Id ends in "lnkBack".
                // OpenInNewWindow is a delegate that always returns false, so the link opens in
                // the same window.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Videotutorial.VideoTutorialManagementBulkAction.nullCancel"){Controller = this,Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack" , CssClass = "LinkBack", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,HelpText = helpText14318X4526, Title = helpText14318X4526, Text = helpText14318X4526, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
var stringValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
foreach(var value in stringValueWrapper.Values)
{
    sentenceValues.Add(new { Replacement = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
}
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
var onClickTrigger20440314X4526=_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick;
// Referer is a lambda, so PreviousContextUrl is read when the trigger uses it rather than now.
// FallBackAction names VideoTutorialManagement Index as the target when redirecting to the referer
// falls back.
onClickTrigger20440314X4526.Add(new MVCViewElementRedirectToRefererTrigger() {Controller = this, Referer = () => base.Model.PreviousContextUrl,
                FallBackAction = new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = @"VideoTutorialManagement", ActionName = @"Index" }});
// The key matches the fallback redirect's controller and action, not this controller's name.
this.GetServiceActionConfiguration(new string[]{"VideoTutorialManagement.Index"},_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                }
        }
 
        /// <summary>
        /// Initializes the main table middle row element which can then be used to configure various text/UI responses.
        /// This row is used by table main table to place main content specified by the consuming controllers.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                 // The row field is assigned and its Cells collection created before
                 // InitializeMainTableRowMiddleCell1Element runs. That order lets the cell take
                 // this row as its ParentElement and gives the next line a collection to add to.
                 _tblMainTableTrRowMiddle = new MVCViewTableRow(null){Controller=this, Id = "tblMainTable_trRowMiddle", ParentElement = _tblMainTable}; _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();InitializeMainTableRowMiddleCell1Element();
            // If the cell field was already set, the cell initializer skips creation and the
            // existing cell is added. If the cell initializer is overridden and leaves the field
            // null, null is added.
            _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);

            }
        }
 
        /// <summary>
        /// Initializes the main table middle row cell1 element which defines the tables column with content specified by the consuming controllers.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                 // The cell and its ChildElements collection exist before
                 // InitializeMainTableRowMiddleCell1FormElement runs, so the form can reference
                 // this cell as its parent.
                 _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null){Controller=this, Id = "tblMainTable_trRowMiddle_tdCell1", ParentElement = _tblMainTableTrRowMiddle}; _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeMainTableRowMiddleCell1FormElement();
            // Adds whatever the form initializer left in the form field, whether that is a reused
            // instance or a new one.
            _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);

            }
        }
    }
}

#pragma warning restore CS1591
