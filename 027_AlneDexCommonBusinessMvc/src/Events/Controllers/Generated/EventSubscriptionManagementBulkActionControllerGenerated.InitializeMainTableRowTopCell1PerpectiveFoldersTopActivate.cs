/*
 * Lazily builds four buttons that sit in one top-row toolbar element of a bulk-action management
 * view. Each method creates its button only while the backing field is still null, so repeated
 * calls keep the first instance. The Activate, Deactivate and Delete buttons each show only while
 * the model's current perspective equals the matching enum value. On click, each of those three
 * posts the multi-selected grid rows, the perspective and the init action over AJAX to the action
 * of the same name on this controller. The Close button instead calls a client-side JavaScript
 * method and shows for popup display or a support controller. Each button copies the current value
 * of _tblMainTableTrRowTopTdCell1TbPerpectiveFolders as its parent when it is created, so that
 * field must already hold the toolbar or the button gets a null parent.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.Montage.Client;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Mvc.Client;
using AlneDex.CommonBusiness.Mvc.BaseClasses;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.CommonBusiness.Mvc.Events.Controllers.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CategorizationSystem.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Common;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the Activate button on the first call; later calls change nothing because the
        /// field is then non-null. Being virtual, a derived controller can replace this setup.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            // The null guard makes the method idempotent, and only clearing the field would make
            // the next call build a fresh button with a fresh trigger.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and caption all show the same literal.
                StringValueWrapper text = new StringValueWrapper("Activate");
                // The constructor key is the Id prefixed with the area, controller and view path.
                // IsVisible wraps a delegate, so the perspective comparison runs each time
                // visibility is read rather than once here. For example, with CurrentPerspective
                // set to Activate it yields true, and after a switch to Delete the same button
                // reports false.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, EventSubscriptionManagementBulkActionPerspectiveEnum.Activate)),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // Only a format wrapper carries per-placeholder values; any other Text skips this
                // block, and no data-sentencevalues attribute is written.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    // Anonymous objects are collected as plain object so the list can be
                    // serialized as a JSON array.
                    var formatSentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
                    // Each placeholder value becomes an entry with an empty Type and the value, or
                    // an empty string when it has none. For example, values [v1, missing] give
                    // [{Type:"",Value:v1},{Type:"",Value:""}].
                    foreach (var formatValue in formatWrapper.Values)
                        formatSentenceValues.Add(new { Type = string.Empty, Value = formatValue.HasValue ? formatValue.Value : String.Empty });
                    // The HTML-attribute serializer is used so the JSON array can sit inside an
                    // attribute value on the rendered button.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
                }
                // The perspective and initAction arguments below call ToString while the button is
                // being built. The request therefore carries the values held at that moment, not
                // at click time, unlike IsVisible, which is re-evaluated. The whole trigger is
                // added once because of the null guard above.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EventSubscriptionManagementBulkAction",
                    ActionName = "ActivateEventSubscriptions",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            // The name spells the grid id without underscores. The value refers to
                            // the selection of the grid whose id GetId resolves, with
                            // MultiSelection on so several rows can be chosen.
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue
                            {
                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }
                    })
                });
                // The key joins the controller name with the trigger's ActionName; renaming the
                // action means changing both strings together.
                GetServiceActionConfiguration(new string[]
                {
                    "EventSubscriptionManagementBulkAction.ActivateEventSubscriptions"
                }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
            }
        }

        /// <summary>
        /// Builds the Deactivate button the same way as Activate. Only the caption, ids, the
        /// Deactivate perspective test and the DeactivateEventSubscriptions target differ.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            // As with Activate, an existing button is left untouched, so its trigger list is never
            // filled twice.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
            {
                StringValueWrapper text = new StringValueWrapper("Deactivate");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, EventSubscriptionManagementBulkActionPerspectiveEnum.Deactivate)),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // Same sentence-value export as the Activate button; it is skipped unless Text is
                // a format wrapper.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    var formatSentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
                    foreach (var formatValue in formatWrapper.Values)
                        formatSentenceValues.Add(new { Type = string.Empty, Value = formatValue.HasValue ? formatValue.Value : String.Empty });
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
                }
                // Sends the same three arguments as Activate, so the server receives an identical
                // selection, perspective and init-action payload, only at a different action.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EventSubscriptionManagementBulkAction",
                    ActionName = "DeactivateEventSubscriptions",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue
                            {
                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }
                    })
                });
                // This key must stay in step with the DeactivateEventSubscriptions action name
                // used in the trigger above.
                GetServiceActionConfiguration(new string[]
                {
                    "EventSubscriptionManagementBulkAction.DeactivateEventSubscriptions"
                }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
            }
        }

        /// <summary>
        /// Builds the Delete button like the other two action buttons. It is visible only in the
        /// Delete perspective and posts to DeleteEventSubscriptions.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            // The null guard keeps one Delete button per controller instance, however often the
            // method runs.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
            {
                StringValueWrapper text = new StringValueWrapper("Delete");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, EventSubscriptionManagementBulkActionPerspectiveEnum.Delete)),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // Placeholder values are exported exactly as for the other buttons; entries
                // without a value become empty strings.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    var formatSentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
                    foreach (var formatValue in formatWrapper.Values)
                        formatSentenceValues.Add(new { Type = string.Empty, Value = formatValue.HasValue ? formatValue.Value : String.Empty });
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
                }
                // Same argument set and transport settings as the Activate and Deactivate
                // triggers, so the three server actions receive the same inputs.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EventSubscriptionManagementBulkAction",
                    ActionName = "DeleteEventSubscriptions",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue
                            {
                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }
                    })
                });
                // This key pairs with the DeleteEventSubscriptions action name and must change
                // with it.
                GetServiceActionConfiguration(new string[]
                {
                    "EventSubscriptionManagementBulkAction.DeleteEventSubscriptions"
                }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
            }
        }

        /// <summary>
        /// Builds the Close button. Unlike the other three, it sets no CssClass, posts nothing to
        /// the server and gets no service action configuration.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // The same lazy guard applies, so the JavaScript trigger is attached only once.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper text = new StringValueWrapper("Close");
                // Visibility reads DisplayViewAsPopup.Value.Value first. Because of the
                // short-circuit OR, IsSupportController is consulted only when that flag is false,
                // so either condition alone shows the button.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // Same optional data-sentencevalues export as the action buttons, driven only by
                // the type of Text.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var formatSentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var formatValue in formatWrapper.Values)
                        formatSentenceValues.Add(new { Type = string.Empty, Value = formatValue.HasValue ? formatValue.Value : String.Empty });
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
                }
                // The click invokes the client-side function CloseModalSupportView by name rather
                // than calling a controller action, so no request arguments are built for this
                // button.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
    }
}
