/*
 * Lazily builds the four buttons of the perspective toolbar in the top row of the bulk-action
 * view. Three of them post the grid's selected rows to the activate, deactivate or delete action,
 * and the fourth closes the view when it is shown as a pop-up. Each method creates its button only
 * while the backing field is still null, so a second call does nothing. The three action buttons
 * share one shape: a visibility delegate tied to Model.CurrentPerspective, an Ajax POST trigger
 * carrying the grid selection, perspective, initAction and campaignId, and a registration of the
 * matching service action key. The parent toolbar field and the Model must already be set, because
 * both are read while each button is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ActionUtils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Searches;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Windows;

using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using CommonBusinessServices = AlneDex.Services.CommonBusiness.Contracts;
using CommonBusinessServicesMdoels = AlneDex.Services.CommonBusiness.Contracts;
using CommunityModels = AlneDex.Mvc.Community.Models;
using CommunityServices = AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementBulkActionModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace how the Activate button is built while
        /// keeping the same backing field.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            // The null check makes the method idempotent: once the field holds a button, later
            // calls keep that instance and its triggers instead of adding a second click handler.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
                // One wrapper instance is reused for help text, title and caption, so all three
                // show the same label.
                var localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate_Text57 = new StringValueWrapper("Activate");
                // ParentElement is read from the toolbar field at this moment, so the toolbar must
                // be initialized first or the button gets a null parent. IsVisible is a delegate,
                // re-evaluated from the Model each time it is read, so the button shows only while
                // the current perspective is Activate.
                var tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivateLocalvar0 = new MVCViewButton("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate", 
                    CssClass = "btn btn-secondary btn-sm", 
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => this.Model.CurrentPerspective.Equals(AdInstanceManagementBulkActionPerspectiveEnum.Activate)), 
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
                    HelpText = localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate_Text57, 
                    Title = localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate_Text57, 
                    Text = localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate_Text57
                };

                // The field is assigned before the trigger and validation setup below, so the
                // following steps all work on the stored instance.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivateLocalvar0;
                // Only a format-style caption carries placeholder values, and only then does the
                // button get a data-sentencevalues attribute; a plain caption skips this block.
                if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Each entry pairs an empty Key with the placeholder's value; for two values
                    // where the first holds "5" and the second has none, the list becomes
                    // [{Key:"", Value:"5"}, {Key:"", Value:""}].
                    var valuesTest = new List<object>();
                    var stringFormatValueWrapper_Test = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var value in stringFormatValueWrapper_Test.Values) {
                        // A value without content is sent as an empty string rather than null, so
                        // the serialized list keeps one slot per placeholder.
                        valuesTest.Add(new { Key=string.Empty, Value=(value.HasValue)?value.Value:string.Empty });
                    }

                    ((MVCViewElement)this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesTest);
                }

                // The trigger posts through Ajax and blocks the form while the request runs, so
                // the user cannot resubmit during it. The perspective and initAction strings are
                // taken from the Model now, at build time, unlike IsVisible, which is read later.
                // The selection argument names the result grid by its resolved id and allows
                // several rows, so the action receives every checked row.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, 
                    ControllerName = "AdInstanceManagementBulkAction", 
                    ActionName = "ActivateAdInstances", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = System.Web.Mvc.HttpVerbs.Post, 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
					{
						Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
						Value = new MVCViewSelectionArgumentValue { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }
					}, new MVCViewArgument()
					{
						Name = "perspective", 
						Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					}, new MVCViewArgument()
					{
						Name = "initAction", 
						Value = new StringValueWrapper(this.Model.InitAction.ToString())
					}, new MVCViewArgument()
					{
						Name = "campaignId", 
						Value = this.Model.SearchCriteria.Value.CampaignId
					})
                });
                
                // Validations
                GetServiceActionConfiguration(new List<String>
                {
                    "AdInstanceManagementBulkAction.ActivateAdInstances"
                }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
            }
        }
        
        /// <summary>
        /// Same construction as the Activate button, but bound to the Deactivate perspective and
        /// the DeactivateAdInstances action; changes to the shared pattern need to be made in each
        /// of these methods.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            // Guards against building the button twice; a rebuilt button would also duplicate its
            // OnClick trigger.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
            {
                // The caption wrapper is shared by help text, title and text, so changing it here
                // changes all three.
                var localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate_Text59 = new StringValueWrapper("Deactivate");
                // Since the three action buttons check distinct perspective values, at most one of
                // them is visible at a time.
                var tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivateLocalvar1 = new MVCViewButton("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate", 
                    CssClass = "btn btn-secondary btn-sm", 
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => this.Model.CurrentPerspective.Equals(AdInstanceManagementBulkActionPerspectiveEnum.Deactivate)), 
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
                    HelpText = localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate_Text59, 
                    Title = localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate_Text59, 
                    Text = localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate_Text59
                };

                // Stored before the follow-up steps, which all read the field rather than the
                // local variable.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivateLocalvar1;
                // The sentence-values attribute is added only for a format-style caption.
                if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var valuesTest = new List<object>();
                    var stringFormatValueWrapper_Test = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var value in stringFormatValueWrapper_Test.Values) {
                        // Keys are always empty, and missing values become empty strings.
                        valuesTest.Add(new { Key=string.Empty, Value=(value.HasValue)?value.Value:string.Empty });
                    }

                    ((MVCViewElement)this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesTest);
                }

                // Posts the selected grid rows together with the current perspective, initAction
                // and campaignId. Perspective and initAction are captured when the button is
                // built, so a later Model change is not reflected in this trigger.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, 
                    ControllerName = "AdInstanceManagementBulkAction", 
                    ActionName = "DeactivateAdInstances", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = System.Web.Mvc.HttpVerbs.Post, 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
					{
						Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
						Value = new MVCViewSelectionArgumentValue { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }
					}, new MVCViewArgument()
					{
						Name = "perspective", 
						Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					}, new MVCViewArgument()
					{
						Name = "initAction", 
						Value = new StringValueWrapper(this.Model.InitAction.ToString())
					}, new MVCViewArgument()
					{
						Name = "campaignId", 
						Value = this.Model.SearchCriteria.Value.CampaignId
					})
                });
                
                // Validations
                GetServiceActionConfiguration(new List<String>
                {
                    "AdInstanceManagementBulkAction.DeactivateAdInstances"
                }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
            }
        }
        
        /// <summary>
        /// Builds the Delete button on the same pattern as the other two, visible only in the
        /// Delete perspective and posting to DeleteAdInstances.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            // The first call creates the button, and any later call leaves it and its trigger
            // unchanged.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
            {
                // The same label object feeds HelpText, Title and Text.
                var localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete_Text58 = new StringValueWrapper("Delete");
                // Uses the same small secondary button styling and the same toolbar parent as its
                // two siblings.
                var tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeleteLocalvar2 = new MVCViewButton("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete", 
                    CssClass = "btn btn-secondary btn-sm", 
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => this.Model.CurrentPerspective.Equals(AdInstanceManagementBulkActionPerspectiveEnum.Delete)), 
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
                    HelpText = localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete_Text58, 
                    Title = localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete_Text58, 
                    Text = localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete_Text58
                };

                // Assigned first so that the attribute, trigger and service-action steps below
                // attach to the stored button.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeleteLocalvar2;
                // For a format caption, its placeholder values are written to data-sentencevalues
                // as a JSON list of Key/Value pairs with empty keys.
                if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var valuesTest = new List<object>();
                    var stringFormatValueWrapper_Test = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var value in stringFormatValueWrapper_Test.Values) {
                        valuesTest.Add(new { Key=string.Empty, Value=(value.HasValue)?value.Value:string.Empty });
                    }

                    ((MVCViewElement)this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesTest);
                }

                // Like the other action buttons, this is an Ajax POST with the form blocked, and
                // it sends a multi-row grid selection plus perspective, initAction and campaignId.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, 
                    ControllerName = "AdInstanceManagementBulkAction", 
                    ActionName = "DeleteAdInstances", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = System.Web.Mvc.HttpVerbs.Post, 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
					{
						Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
						Value = new MVCViewSelectionArgumentValue { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }
					}, new MVCViewArgument()
					{
						Name = "perspective", 
						Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					}, new MVCViewArgument()
					{
						Name = "initAction", 
						Value = new StringValueWrapper(this.Model.InitAction.ToString())
					}, new MVCViewArgument()
					{
						Name = "campaignId", 
						Value = this.Model.SearchCriteria.Value.CampaignId
					})
                });
                
                // Validations
                GetServiceActionConfiguration(new List<String>
                {
                    "AdInstanceManagementBulkAction.DeleteAdInstances"
                }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
            }
        }
        
        /// <summary>
        /// Builds the Close button. Unlike the action buttons, it is not tied to a perspective,
        /// posts nothing to the server and registers no service action.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // Lazy creation as in the other methods, so the JavaScript trigger is added only once.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // A single wrapper supplies help text, title and caption.
                var localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp_Text35 = new StringValueWrapper("Close");
                // No CssClass is set here, unlike the three action buttons. Visibility is re-read
                // on each evaluation: the button shows when DisplayViewAsPopup holds true or when
                // this controller is a support controller, and the first operand dereferences two
                // Value layers of the Model property.
                var tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUpLocalvar3 = new MVCViewButton("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", 
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), 
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
                    HelpText = localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp_Text35, 
                    Title = localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp_Text35, 
                    Text = localization_Advertising_AdInstanceManagementBulkAction_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp_Text35
                };

                // Stored before the sentence-values check and trigger setup, which read the field.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUpLocalvar3;
                // Applies the same data-sentencevalues handling as the other buttons when the
                // caption is a format wrapper.
                if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var valuesTest = new List<object>();
                    var stringFormatValueWrapper_Test = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var value in stringFormatValueWrapper_Test.Values) {
                        valuesTest.Add(new { Key=string.Empty, Value=(value.HasValue)?value.Value:string.Empty });
                    }

                    ((MVCViewElement)this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesTest);
                }

                // Clicking runs the client-side CloseModalSupportView function instead of calling
                // a controller action, so no request is sent and no form is blocked.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
    }

}
