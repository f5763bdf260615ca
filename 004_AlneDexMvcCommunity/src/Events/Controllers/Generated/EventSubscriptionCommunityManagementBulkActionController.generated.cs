/*
 * Builds, on first request, four toolbar buttons for a bulk-action view over event subscriptions,
 * each cached in a backing field so that later calls reuse the same button. Three of them
 * (Activate, Deactivate, Delete) post the rows selected in the result grid to a matching server
 * action, and each is shown only while the model's current perspective equals its own value. At
 * most one of the three is visible at a time. The fourth button closes the modal through a
 * client-side JavaScript call. Each button is parented to the toolbar field, so that field should
 * be set before these methods run.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Metadata;

using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.ServiceContracts;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
    {
        #region Initialize Elements

        /// <summary>
        /// Initializes tblMainTable:trRowTop:tdCell1:tbPerpectiveFolders:btnTopActivate
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            // The null check makes the method idempotent. A second call changes nothing, so the
            // trigger arguments captured below keep the model values from the first call.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
            	// One wrapper instance serves as the help text, the title and the visible text, so
            	// all three always show the same label.
            	StringValueWrapper helpText = new StringValueWrapper("Activate");
            
                // The constructor receives a dotted, namespace-style key, while Id below is the
                // bare element id that the client-side code refers to.
                MVCViewButton tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate = new MVCViewButton("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate");
                tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate.Controller = this;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate";
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate.CssClass = "btn btn-secondary btn-sm";
                 // The delegate is evaluated whenever visibility is asked for, not now, so it
                 // follows later changes to Model.CurrentPerspective. object.Equals boxes both
                 // enum values and compares them by value.
                 tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    { 
                        return object.Equals(this.Model.CurrentPerspective, EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate);
                     });
                    // The toolbar field is read at this moment. If the toolbar has not been
                    // initialized yet, the button keeps a null parent even if the toolbar is
                    // created later.
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate.HelpText = helpText;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate.Title = helpText;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate.Text = helpText;
            
                    // The field is assigned before the click trigger and the service configuration
                    // are attached. If one of those later steps throws, the field already holds
                    // this button and any later call skips rebuilding it.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate;
                    
                    
                    // This branch runs only when Text holds a StringFormatValueWrapper. Each of
                    // its values becomes one entry with an empty language. Example: values "A" and
                    // an unset value give [{language:"", sentence:"A"}, {language:"",
                    // sentence:""}].
                    if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
                    {
                        List<object> stringSentenceValues = new List<object>();
                        
                        StringFormatValueWrapper stringFormat = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;

                        // Unset values are written as empty sentences rather than skipped, so the
                        // entry count always equals the number of format values.
                        foreach (IValueWrapper<string> stringValue in stringFormat.Values)
                        {
                            stringSentenceValues.Add(new
                            {
                                language = string.Empty,
                                sentence = stringValue.HasValue ? stringValue.Value : string.Empty
                            });
                        }

                        // The list is serialized for use inside an HTML attribute, which lets
                        // client-side script rebuild the formatted label.
                        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringSentenceValues);
                    }
                     // On click, an AJAX POST is sent to ActivateEventSubscriptions with the form
                     // blocked while the request runs. The payload carries the multi-selection of
                     // the result grid, looked up by id through GetId, plus the perspective and
                     // init action as strings. Those two strings are computed here, once, when the
                     // button is built.
                     tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "EventSubscriptionCommunityManagementBulkAction",
                            ActionName = "ActivateEventSubscriptions",
                            UseAjax= true,
                            BlockForm = true,
                            Method = HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection()
                                {
                                    new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue()
                                        {
                                           GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                           MultiSelection = true
                                    }},
                                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}
                             }
                        });
                        
                // The button and its service action key are handed to the base class after OnClick
                // is attached, so that configuration sees the fully built button.
                this.GetServiceActionConfiguration(new String[]
                    {"EventSubscriptionCommunityManagementBulkAction.ActivateEventSubscriptions"}, 
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate);
            }
        }
        /// <summary>
        /// Initializes tblMainTable:trRowTop:tdCell1:tbPerpectiveFolders:btnTopDeactivate
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            // Same lazy guard as the Activate button. Rebuilding is skipped once the field is set,
            // and the arguments keep their first-call values.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
            {
            	// The label wrapper is shared by help text, title and text, as with the other
            	// buttons.
            	StringValueWrapper helpText = new StringValueWrapper("Deactivate");
            
                MVCViewButton tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate = new MVCViewButton("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate");
                tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate.Controller = this;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate";
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate.CssClass = "btn btn-secondary btn-sm";
                 // The button is visible only in the Deactivate perspective. Together with the
                 // Activate and Delete checks, this means at most one of the three bulk buttons
                 // shows at once.
                 tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    { 
                        return object.Equals(this.Model.CurrentPerspective, EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate);
                     });
                    // Parent assignment depends on the toolbar field already being initialized,
                    // just as for the other buttons.
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate.HelpText = helpText;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate.Title = helpText;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate.Text = helpText;
            
                    // The field is stored before the trigger is attached, so a failure further
                    // down still leaves it non-null.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate;
                    
                    
                    // The sentence values are only emitted when the text is a format wrapper, one
                    // entry per value, with unset values written as empty sentences.
                    if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
                    {
                        List<object> stringSentenceValues = new List<object>();
                        
                        StringFormatValueWrapper stringFormat = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<string> stringValue in stringFormat.Values)
                        {
                            stringSentenceValues.Add(new
                            {
                                language = string.Empty,
                                sentence = stringValue.HasValue ? stringValue.Value : string.Empty
                            });
                        }

                        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringSentenceValues);
                    }
                     // This posts the same three arguments as Activate: the grid multi-selection,
                     // the perspective and the init action. Only the action name,
                     // DeactivateEventSubscriptions, differs, so the server action must accept the
                     // same parameter names.
                     tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "EventSubscriptionCommunityManagementBulkAction",
                            ActionName = "DeactivateEventSubscriptions",
                            UseAjax= true,
                            BlockForm = true,
                            Method = HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection()
                                {
                                    new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue()
                                        {
                                           GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                           MultiSelection = true
                                    }},
                                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}
                             }
                        });
                        
                // The button is registered under the Deactivate service action key after its click
                // trigger is in place.
                this.GetServiceActionConfiguration(new String[]
                    {"EventSubscriptionCommunityManagementBulkAction.DeactivateEventSubscriptions"}, 
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate);
            }
        }
        /// <summary>
        /// Initializes tblMainTable:trRowTop:tdCell1:tbPerpectiveFolders:btnTopDelete
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            // Lazy guard. The Delete button is created once and reused on every later call.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
            {
            	// The shared wrapper gives the help text, title and text the same "Delete" label.
            	StringValueWrapper helpText = new StringValueWrapper("Delete");
            
                MVCViewButton tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete = new MVCViewButton("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete");
                tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete.Controller = this;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete";
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete.CssClass = "btn btn-secondary btn-sm";
                 // The button is visible only when the current perspective is Delete. The check is
                 // re-evaluated on each read, so switching perspective changes visibility without
                 // rebuilding the button.
                 tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    { 
                        return object.Equals(this.Model.CurrentPerspective, EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete);
                     });
                    // The toolbar field must already be set here, or the parent stays null.
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete.HelpText = helpText;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete.Title = helpText;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete.Text = helpText;
            
                    // The field is assigned ahead of the click trigger, as in the other two bulk
                    // buttons.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete;
                    
                    
                    // Per-value sentence entries are built only for a format wrapper, and unset
                    // values are written as empty strings.
                    if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
                    {
                        List<object> stringSentenceValues = new List<object>();
                        
                        StringFormatValueWrapper stringFormat = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<string> stringValue in stringFormat.Values)
                        {
                            stringSentenceValues.Add(new
                            {
                                language = string.Empty,
                                sentence = stringValue.HasValue ? stringValue.Value : string.Empty
                            });
                        }

                        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringSentenceValues);
                    }
                     // This posts the selection, perspective and init action to
                     // DeleteEventSubscriptions. The argument names match the other bulk buttons,
                     // so one selection format serves all three actions.
                     tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "EventSubscriptionCommunityManagementBulkAction",
                            ActionName = "DeleteEventSubscriptions",
                            UseAjax= true,
                            BlockForm = true,
                            Method = HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection()
                                {
                                    new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue()
                                        {
                                           GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                           MultiSelection = true
                                    }},
                                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}
                             }
                        });
                        
                // The Delete service action key is bound to the button after OnClick is populated.
                this.GetServiceActionConfiguration(new String[]
                    {"EventSubscriptionCommunityManagementBulkAction.DeleteEventSubscriptions"}, 
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete);
            }
        }
        /// <summary>
        /// Initializes tblMainTable:trRowTop:tdCell1:tbPerpectiveFolders:btnClosePopUp
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // The lazy guard builds the close button once. Unlike the bulk buttons, it sets no
            // CssClass here.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
            	// The "Close" wrapper is shared by help text, title and text.
            	StringValueWrapper helpText = new StringValueWrapper("Close");
            
                MVCViewButton tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp = new MVCViewButton("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp.Controller = this;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                 // Visibility is computed at read time. Thanks to short-circuit evaluation,
                 // IsSupportController is consulted only when the popup flag is false, and the
                 // button shows if either condition holds.
                 tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    { 
                        return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
                     });
                    // The close button shares the toolbar parent, and that toolbar must exist
                    // before this runs.
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp.HelpText = helpText;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp.Title = helpText;
                    tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp.Text = helpText;
            
                    // The field is stored before the JavaScript trigger is added.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp;
                    
                    
                    // The same sentence-value serialization as the other buttons, applied only
                    // when the text is a format wrapper.
                    if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                    {
                        List<object> stringSentenceValues = new List<object>();
                        
                        StringFormatValueWrapper stringFormat = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<string> stringValue in stringFormat.Values)
                        {
                            stringSentenceValues.Add(new
                            {
                                language = string.Empty,
                                sentence = stringValue.HasValue ? stringValue.Value : string.Empty
                            });
                        }

                        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringSentenceValues);
                    }
                    
                // Clicking runs the client-side function CloseModalSupportView instead of calling
                // a server action. No service action configuration is requested for this button.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                        {
                            MethodName = "CloseModalSupportView"
                        });
            }
        }
        
        #endregion
	}
}
