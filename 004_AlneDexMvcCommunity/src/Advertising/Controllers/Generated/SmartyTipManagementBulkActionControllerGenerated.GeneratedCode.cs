/*
 * Lazily builds four buttons for a bottom button bar and attaches them to a container div that
 * must already be held in its field. Activate, Deactivate and Delete each show only while
 * Model.CurrentPerspective equals their own perspective value, so at most one of the three is
 * visible at a time. Each of those three, when clicked, sends an AJAX GET to its matching action
 * on the SmartyTipManagementBulkAction controller, passing the rows selected in the result grid
 * plus the current perspective and init action. Close shows only in a popup or a support
 * controller, and calls a client-side JavaScript method instead of a server action.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;



namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<SmartyTipManagementBulkActionModel>
    {
    #region Generated Code

/// <summary>
/// Builds the Activate button once, stores it in its backing field, sets its visibility rule, and
/// wires its click to the ActivateSmartyTips action.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement() {
// The null check makes repeated calls do nothing, so the click trigger below is never added twice
// and later changes to the stored button are kept.
if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null) {
 // The same wrapper serves as both label and help text, so changing one wording changes both.
 var localizedText = new StringValueWrapper("Activate");
var uiElement = new MVCViewButton("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate");
uiElement.Controller = this;
uiElement.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate";
uiElement.CssClass = "btn btn-secondary btn-sm";
// The delegate runs each time visibility is read, not now, so the button follows later changes to
// CurrentPerspective. For example, with perspective Deactivate it returns false and the button is
// hidden.
uiElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return Object.Equals(Model.CurrentPerspective, SmartyTipManagementBulkActionPerspectiveEnum.Activate) ; });
// The container div is read from its field at this moment, so it has to be initialized before this
// method runs for the button to get a parent.
uiElement.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
uiElement.HelpText = localizedText;
uiElement.Text = localizedText;
this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = uiElement;
// Runs only when the label is a format wrapper. Its placeholder values are then serialized into a
// data attribute, so client script can fill in the text.
if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
{
    var sentenceValues = new List<object>();
    var focusText = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;

    // Each format value becomes an entry with an empty Key. A null wrapper or one without a value
    // gives an empty string. For example, values "3" and null yield
    // [{Key:"",Value:"3"},{Key:"",Value:""}].
    foreach(IValueWrapper<string> value in focusText.Values)
    {
        sentenceValues.Add(new
        {
            Key = string.Empty,
            Value = value != null && value.HasValue ? value.Value : string.Empty
        });
    }
    
    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
// The trigger is added to the button's existing OnClick collection, not used to replace it.
var click_1 = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick;
                // BlockForm with UseAjax keeps the form blocked while the asynchronous GET to
                // ActivateSmartyTips is pending.
                var viewAction_1 = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SmartyTipManagementBulkAction",
                    ActionName = "ActivateSmartyTips",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        
                new MVCViewArgument
                {
                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                    Value = new MVCViewSelectionArgumentValue()
                            { 
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                                }
                        }
        ,
                new MVCViewArgument
                {
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        
                },
                new MVCViewArgument
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                        
                }
            )
                };
                
                click_1.Add(viewAction_1);
                
                // Passes the action key and the button together to GetServiceActionConfiguration,
                // linking this button to the ActivateSmartyTips service action.
                this.GetServiceActionConfiguration(new [] 
{
"SmartyTipManagementBulkAction.ActivateSmartyTips"
}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
}
}



/// <summary>
/// Same build steps as the Activate button, but it is visible only in the Deactivate perspective
/// and calls DeactivateSmartyTips with the same grid selection, perspective and initAction
/// arguments.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement() {
if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null) {
 var localizedText = new StringValueWrapper("Deactivate");
var uiElement = new MVCViewButton("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate");
uiElement.Controller = this;
uiElement.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate";
uiElement.CssClass = "btn btn-secondary btn-sm";
// Compares against Deactivate, so this button and the Activate button never show together.
uiElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return Object.Equals(Model.CurrentPerspective, SmartyTipManagementBulkActionPerspectiveEnum.Deactivate) ; });
uiElement.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
uiElement.HelpText = localizedText;
uiElement.Text = localizedText;
this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = uiElement;
if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
{
    var sentenceValues = new List<object>();
    var focusText = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;

    foreach(IValueWrapper<string> value in focusText.Values)
    {
        sentenceValues.Add(new
        {
            Key = string.Empty,
            Value = value != null && value.HasValue ? value.Value : string.Empty
        });
    }
    
    // Stores the placeholder values as an HTML-safe JSON attribute on the Deactivate button.
    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
var click_1 = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick;
                var viewAction_1 = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SmartyTipManagementBulkAction",
                    ActionName = "DeactivateSmartyTips",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        
                new MVCViewArgument
                {
                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                    Value = new MVCViewSelectionArgumentValue()
                            { 
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                                }
                        }
        ,
                new MVCViewArgument
                {
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        
                },
                new MVCViewArgument
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                        
                }
            )
                };
                
                // Appends the DeactivateSmartyTips request to the click triggers after the
                // attribute work above.
                click_1.Add(viewAction_1);
                
                // Registers the DeactivateSmartyTips service action key against this button.
                this.GetServiceActionConfiguration(new [] 
{
"SmartyTipManagementBulkAction.DeactivateSmartyTips"
}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
}
}



/// <summary>
/// Same build steps as the Activate button, but it is visible only in the Delete perspective and
/// sends the selected grid rows to DeleteSmartyTips.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement() {
if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null) {
 var localizedText = new StringValueWrapper("Delete");
var uiElement = new MVCViewButton("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete");
uiElement.Controller = this;
uiElement.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete";
uiElement.CssClass = "btn btn-secondary btn-sm";
// Visible only while CurrentPerspective equals Delete.
uiElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return Object.Equals(Model.CurrentPerspective, SmartyTipManagementBulkActionPerspectiveEnum.Delete) ; });
uiElement.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
uiElement.HelpText = localizedText;
uiElement.Text = localizedText;
this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = uiElement;
if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
{
    var sentenceValues = new List<object>();
    var focusText = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;

    foreach(IValueWrapper<string> value in focusText.Values)
    {
        sentenceValues.Add(new
        {
            Key = string.Empty,
            Value = value != null && value.HasValue ? value.Value : string.Empty
        });
    }
    
    // Stores the Delete button's placeholder values as an HTML-safe JSON attribute.
    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
var click_1 = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick;
                var viewAction_1 = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SmartyTipManagementBulkAction",
                    ActionName = "DeleteSmartyTips",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        
                new MVCViewArgument
                {
                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                    Value = new MVCViewSelectionArgumentValue()
                            { 
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                                }
                        }
        ,
                new MVCViewArgument
                {
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        
                },
                new MVCViewArgument
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                        
                }
            )
                };
                
                // Appends the DeleteSmartyTips request to the existing click triggers.
                click_1.Add(viewAction_1);
                
                // Registers the DeleteSmartyTips service action key against this button.
                this.GetServiceActionConfiguration(new [] 
{
"SmartyTipManagementBulkAction.DeleteSmartyTips"
}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
}
}



/// <summary>
/// Builds the Close button once. Unlike the other three, it has no CSS class set, and it runs
/// client script instead of calling the server.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement() {
if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null) {
 var localizedText = new StringValueWrapper("Close");
var uiElement = new MVCViewButton("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
uiElement.Controller = this;
uiElement.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp";
// Visibility does not depend on the perspective: it is true when the model says the view is shown
// as a popup, or when IsSupportController is true.
uiElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; });
uiElement.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
uiElement.HelpText = localizedText;
uiElement.Text = localizedText;
this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = uiElement;
if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
{
    var sentenceValues = new List<object>();
    var focusText = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;

    // Each format value is copied into an entry with an empty Key, using an empty string when the
    // wrapper has no value.
    foreach(IValueWrapper<string> value in focusText.Values)
    {
        sentenceValues.Add(new
        {
            Key = string.Empty,
            Value = value.HasValue ? value.Value : string.Empty
        });
    }
    
    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
var click_1 = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick;
                // The trigger only names the JavaScript method CloseModalSupportView, so clicking
                // sends no grid selection, perspective or initAction, and no server request.
                var viewAction_1 = new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"}
                ;
                
                // Because of the null check, this JavaScript trigger is added only once.
                click_1.Add(viewAction_1);
                
}
}



        #endregion
    }
}
