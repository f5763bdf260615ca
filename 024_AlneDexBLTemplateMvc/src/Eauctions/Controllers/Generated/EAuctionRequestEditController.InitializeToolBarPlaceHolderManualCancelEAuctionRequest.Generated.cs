/*
 * Builds five toolbar buttons for the e-auction request edit page, each only on its first call:
 * two cancel buttons that open the same cancel page in a modal dialog, and save, edit and copy
 * buttons that post back to the current controller by Ajax. Each method checks its own backing
 * field, creates an MVCViewButton under the shared toolbar placeholder and may copy its label's
 * format arguments into a data attribute. It then attaches click triggers, passes the
 * Controller.Action names those triggers call to GetServiceActionConfiguration, and registers the
 * button under its placeholder name. The backing fields and the placeholder are shared controller
 * state. The model must be loaded before either cancel button is built, because their triggers
 * read its key.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc.Controls;
using AlneDex.CommonBusiness.Mvc.Controls.Messages;
using AlneDex.Mvc.Community.MyInbox;
using AlneDex.Mvc.Community.MyInbox.MyInboxLinkerView;
using AlneDex.Mvc.Community.FavoriteItems.FavoriteItemsLinker;
using AlneDex.Mvc.Marketplace.Suppliers;
using AlneDex.Mvc.Marketplace.BusinessLines;
using AlneDex.Mvc.Marketplace.Logos.LogoEditor;
using AlneDex.Mvc.Marketplace.Logos.LogoOpen;
using AlneDex.Mvc.Marketplace.Logos.LogoUpload;
using AlneDex.Mvc.Marketplace.Partners.Languages;
using AlneDex.BusinessItemLibrary.MVC.ChildrenStore;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.MVC.DOGSAddCriteriaToBL;
using AlneDex.BusinessItemLibrary.MVC.MVC.DOGSCreateDocuments;
using AlneDex.BusinessItemLibrary.MVC.BarcodeSearch.BarCodeSearchResult;
using AlneDex.BusinessItemLibrary.MVC.BarcodeSearch.BarcodeSearchControlView;
using AlneDex.BusinessItemLibrary.MVC.BarcodeSearch.BarCodeSearchTags;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemEditor;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemEditor.Footers;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemEditor.Parameters.OnPlaceCreateItem;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemEditor.Parameters.CreateItemFromRequest;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemEditor.Parameters.CopyForFutureUse;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemEditor.Parameters.DOGSAddCriteriaToBL;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemEditor.Parameters.DOGSCreateDocuments;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemEditor.Parameters.OpenWorkingSheet;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemEditor.TextEditor;
using AlneDex.BusinessItemLibrary.MVC.BusinessItems;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemPublish;
using AlneDex.BusinessItemLibrary.MVC.BusinessItems.SearchResults.Grids;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemVersions;
using AlneDex.BusinessItemLibrary.MVC.CheckCriteriaMapWithPattern;
using AlneDex.BusinessItemLibrary.MVC.CriteriaHistoryInfo;
using AlneDex.BusinessItemLibrary.MVC.CriteriaUpdateMapWithPattern;
using AlneDex.BusinessItemLibrary.MVC.ExportImportStoreGoods;
using AlneDex.BusinessItemLibrary.MVC.PricelistHandler;
using AlneDex.BusinessItemLibrary.MVC.ReleaseCandidatesStore;
using AlneDex.BusinessItemLibrary.MVC.CreateWorkingSheet;
using AlneDex.BusinessItemLibrary.MVC.BusinessItems.CreateBusinessItem.WizardSteps.Details;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.ReferenceData.Mvc.ErpPartner.Choosers;
using AlneDex.ProcurementProcedureDocuments.Eauctions.MVC;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controls.Result;
using Fenlalio.CommonLibrary.MvcBase.RedirectBackResult;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataTransferObjects;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.BLTemplate.Mvc.Eauctions.Models.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Data.Base;
using Fenlalio.CommonLibrary.Data.Criterias;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.DataBinding.ViewModelDataManagement;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.DocumentManagement;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.GridHandler;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.ReportHandler;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.Registries;
using TranslatedHelper = Fenlalio.CommonLibrary.MvcBase.Helpers.AddTranslatedHelper;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.NotifyHandler;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.UserManagement;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects;
using Fenlalio.ReferenceData.Services.Contracts.DataTransferObjects;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.DataBinding.ViewModelApplicationData.ViewModelDataControllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.DataBinding.ViewModelApplicationData.ViewModelAttributes;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.Mvc.UserPictures;
using AlneDex.CommonBusiness.Mvc.PricelistControl;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.GridHandler.GridApplicationData.GridApplicationDataControllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.GridHandler.GridApplicationData.GridApplicationDataAttributes;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.GridHandler.GridCustomization;
using AlneDex.Mvc.Marketplace.LogosManagement;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Archive.Client.FileArchive;
using Fenlalio.CommonLibrary.MvcLib.Controls.NavigationBar;
using Fenlalio.CommonLibrary.MvcLib.Controls.MenuBreadcrumbs.Configurations;
using AlneDex.Mvc.Marketplace.BusinessLinesManagement;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    /// <summary>
    /// Provides access to create a controller class on the MVC BU Template.
    /// </summary>
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        /// <summary>
        /// Initializes  MVC element instances to be used on ToolBarPlaceHolderManualCancelEAuctionRequest MVCViewToolBarWidget placeHolder.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderManualCancelEAuctionRequestElement()
        {
            // The null check makes this method run its body once per controller instance; a second
            // call finds the field set and skips creation, trigger wiring and registration, so the
            // button is never registered twice.
            if (this._tbToolBarPlaceHolderBtnManualCancelEAuctionRequest == null)
            {
                // One wrapper feeds both the label and the help text below, so the button shows
                // "Cancel" in both places unless something later replaces either property.
                StringValueWrapper stringValueWrapperbtnManualCancelEAuctionRequestText = new StringValueWrapper("Cancel");

                // The constructor takes a unique name following the
                // BusinessLine.Eauctions.EAuctionRequestEdit.btn pattern. The Id is the HTML id
                // seen on the page, and the parent is the toolbar placeholder field. If that field
                // has not been created yet, the button gets a null parent.
                this._tbToolBarPlaceHolderBtnManualCancelEAuctionRequest = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.btnManualCancelEAuctionRequest")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnManualCancelEAuctionRequest",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = stringValueWrapperbtnManualCancelEAuctionRequestText,
                    Text = stringValueWrapperbtnManualCancelEAuctionRequestText
                };


                // This block runs only when Text holds a StringFormatValueWrapper. In that case
                // each format value is copied out so the client can fill the placeholders of the
                // label sentence.
                if (this._tbToolBarPlaceHolderBtnManualCancelEAuctionRequest.Text is StringFormatValueWrapper)
                {
                    var argumentsData = new List<object>();

                    StringFormatValueWrapper argumentInfoData = (StringFormatValueWrapper)this._tbToolBarPlaceHolderBtnManualCancelEAuctionRequest.Text;
                    foreach (var argument in argumentInfoData.Values)
                    {
                        // Each value becomes an object with an empty key and its value, and a
                        // missing value becomes an empty string. For example, values "5" and a
                        // value with no HasValue give [{key:"",value:"5"},{key:"",value:""}].
                        argumentsData.Add(new { key = "", value = argument.HasValue ? argument.Value : string.Empty });
                    }

                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute so it can
                    // sit inside the data-sentencevalues HTML attribute of the rendered button.
                    this._tbToolBarPlaceHolderBtnManualCancelEAuctionRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentsData);
                }

                // Clicking opens CancelEauctionRequestBeforePublish.Index in a modal dialog 600
                // wide and 300 high, with the title shown and a scroll bar only inside the iframe.
                // Esc does not close it, but ModalClose is set. The page receives the current
                // model key as callBackModelKey. The callback URL, built from ModelKey.Value,
                // points back to EAuctionRequestEdit.CancelAuction in this area. Both reads throw
                // if Model is null, so the model must be loaded before this method runs.
                this._tbToolBarPlaceHolderBtnManualCancelEAuctionRequest.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "ManualCancelEAuctionRequestModalDialogId",
                    DialogHeight = 300,
                    DialogWidth = 600,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "CancelEauctionRequestBeforePublish",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "callBackModelKey", Value = this.Model.ModelKey
                        }
                    ),
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "EAuctionRequestEdit", "CancelAuction")
                });

                // The single name listed is the controller and action that the click trigger above
                // opens. If the trigger's target changes, this list no longer matches unless it is
                // changed too.
                this.GetServiceActionConfiguration(new List<string>()
                    {
                        "CancelEauctionRequestBeforePublish.Index",
                    },
                    this._tbToolBarPlaceHolderBtnManualCancelEAuctionRequest);

                // The key is the placeholder name, which differs from the button Id above. Views
                // look the button up by this key, so renaming it breaks that lookup.
                this.AddViewElementInstance("ToolBarPlaceHolderManualCancelEAuctionRequest", this._tbToolBarPlaceHolderBtnManualCancelEAuctionRequest);
            }
        }

        /// <summary>
        /// Initializes  MVC element instances to be used on ToolBarPlaceHolderCancelEAuctionRequest MVCViewToolBarWidget placeHolder.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderCancelEAuctionRequestElement()
        {
            // Same build-once guard as the manual cancel button, but on a separate backing field,
            // so either button can exist without the other.
            if (this._tbToolBarPlaceHolderBtnCancelEAuctionRequest == null)
            {
                // The label text is the same as the manual cancel button's, so users see two
                // identical "Cancel" captions if both placeholders are rendered. They are told
                // apart only by Id and placeholder key.
                StringValueWrapper stringValueWrapperbtnCancelEAuctionRequestText = new StringValueWrapper("Cancel");

                // Identical to the manual cancel button except for the unique name and the Id
                // "tbToolBarPlaceHolder_btnCancelEAuctionRequest".
                this._tbToolBarPlaceHolderBtnCancelEAuctionRequest = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.btnCancelEAuctionRequest")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnCancelEAuctionRequest",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = stringValueWrapperbtnCancelEAuctionRequestText,
                    Text = stringValueWrapperbtnCancelEAuctionRequestText
                };


                // Copies the label's format values into data-sentencevalues as empty-keyed pairs,
                // with absent values written as empty strings, the same way the manual cancel
                // button does.
                if (this._tbToolBarPlaceHolderBtnCancelEAuctionRequest.Text is StringFormatValueWrapper)
                {
                    var argumentsData = new List<object>();

                    StringFormatValueWrapper argumentInfoData = (StringFormatValueWrapper)this._tbToolBarPlaceHolderBtnCancelEAuctionRequest.Text;
                    foreach (var argument in argumentInfoData.Values)
                    {
                        argumentsData.Add(new { key = "", value = argument.HasValue ? argument.Value : string.Empty });
                    }

                    this._tbToolBarPlaceHolderBtnCancelEAuctionRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentsData);
                }

                // Opens the same cancel page, with the same size, callback URL and
                // callBackModelKey argument, as the manual cancel trigger. Only ModalDialogId
                // differs ("CancelEauctionRequestBeforePublishModalId"), so the two buttons use
                // separate dialog instances. Model must be non-null here too.
                this._tbToolBarPlaceHolderBtnCancelEAuctionRequest.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "CancelEauctionRequestBeforePublishModalId",
                    DialogHeight = 300,
                    DialogWidth = 600,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "CancelEauctionRequestBeforePublish",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "callBackModelKey", Value = this.Model.ModelKey
                        }
                    ),
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "EAuctionRequestEdit", "CancelAuction")
                });

                // Lists the one action the modal trigger opens. This matches the manual cancel
                // button, since both open the same page.
                this.GetServiceActionConfiguration(new List<string>()
                    {
                        "CancelEauctionRequestBeforePublish.Index",
                    },
                    this._tbToolBarPlaceHolderBtnCancelEAuctionRequest);

                // Registers under "ToolBarPlaceHolderCancelEAuctionRequest", which is distinct
                // from the manual cancel key, so the two registrations do not collide.
                this.AddViewElementInstance("ToolBarPlaceHolderCancelEAuctionRequest", this._tbToolBarPlaceHolderBtnCancelEAuctionRequest);
            }
        }

        /// <summary>
        /// Initializes  MVC element instances to be used on ToolBarPlaceHolderSaveEAuctionRequest MVCViewToolBarWidget placeHolder.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSaveEAuctionRequestElement()
        {
            // Build-once guard for the save button; later calls leave the existing button and its
            // two click triggers as they are.
            if (this._tbToolBarPlaceHolderBtnSaveEAuctionRequest == null)
            {
                // The caption is "Update" even though the element, Id and actions are named Save;
                // change this wrapper to change the visible label and help text together.
                StringValueWrapper stringValueWrapperbtnSaveEAuctionRequestText = new StringValueWrapper("Update");

                // Built like the other toolbar buttons, under the same placeholder parent and with
                // the same small secondary CSS classes, with its own name and Id.
                this._tbToolBarPlaceHolderBtnSaveEAuctionRequest = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.btnSaveEAuctionRequest")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnSaveEAuctionRequest",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = stringValueWrapperbtnSaveEAuctionRequestText,
                    Text = stringValueWrapperbtnSaveEAuctionRequestText
                };


                // Format values of the label, if any, are copied into data-sentencevalues with
                // empty keys, and missing values become empty strings.
                if (this._tbToolBarPlaceHolderBtnSaveEAuctionRequest.Text is StringFormatValueWrapper)
                {
                    var argumentsData = new List<object>();

                    StringFormatValueWrapper argumentInfoData = (StringFormatValueWrapper)this._tbToolBarPlaceHolderBtnSaveEAuctionRequest.Text;
                    foreach (var argument in argumentInfoData.Values)
                    {
                        argumentsData.Add(new { key = "", value = argument.HasValue ? argument.Value : string.Empty });
                    }

                    this._tbToolBarPlaceHolderBtnSaveEAuctionRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentsData);
                }

                // The first click trigger posts to SaveViewModel on this controller, using
                // this.AreaName and this.ControllerName rather than the AREA_NAME constant the
                // cancel buttons use. It goes by Ajax with the form blocked and the form submit
                // not bypassed. Two arguments carry the JSON of the view models named
                // "BusinessItemValues" and "PriceListLineValues". The argument names differ in
                // spelling and casing from those view model names, and each is used exactly as
                // written.
                this._tbToolBarPlaceHolderBtnSaveEAuctionRequest.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SaveViewModel",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "viewModelsDataJSONStringBusinessItemValues",
                            Value = new MVCViewGetViewModelsJSONArgumentValue()
                            {
                                ViewModelName = new StringValueWrapper("BusinessItemValues"),
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "viewModelsDataJSONPricelistLineValues",
                            Value = new MVCViewGetViewModelsJSONArgumentValue()
                            {
                                ViewModelName = new StringValueWrapper("PriceListLineValues"),
                            }
                        }
                    )
                });
                // A second trigger is appended after the first. It posts to Save with the same
                // Ajax, blocking and argument settings, so one click carries both the
                // SaveViewModel and the Save postback, added in that order.
                this._tbToolBarPlaceHolderBtnSaveEAuctionRequest.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "viewModelsDataJSONStringBusinessItemValues",
                            Value = new MVCViewGetViewModelsJSONArgumentValue()
                            {
                                ViewModelName = new StringValueWrapper("BusinessItemValues"),
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "viewModelsDataJSONPricelistLineValues",
                            Value = new MVCViewGetViewModelsJSONArgumentValue()
                            {
                                ViewModelName = new StringValueWrapper("PriceListLineValues"),
                            }
                        }
                    )
                });

                // Two action names are listed here, one for each postback trigger and in the same
                // order the triggers were added. Adding or removing a trigger leaves this list out
                // of step unless it is edited as well.
                this.GetServiceActionConfiguration(new List<string>()
                    {
                        "EAuctionRequestEdit.SaveViewModel",
                        "EAuctionRequestEdit.Save",
                    },
                    this._tbToolBarPlaceHolderBtnSaveEAuctionRequest);

                // The placeholder key ends in SaveEAuctionRequest, matching the button's Id and
                // unique name, even though its caption reads "Update".
                this.AddViewElementInstance("ToolBarPlaceHolderSaveEAuctionRequest", this._tbToolBarPlaceHolderBtnSaveEAuctionRequest);
            }
        }

        /// <summary>
        /// Initializes  MVC element instances to be used on ToolBarPlaceHolderEditEAuctionRequest MVCViewToolBarWidget placeHolder.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderEditEAuctionRequestElement()
        {
            // Build-once guard for the edit button on its own backing field.
            if (this._tbToolBarPlaceHolderBtnEditEAuctionRequest == null)
            {
                // Label and help text both read "Edit".
                StringValueWrapper stringValueWrapperbtnEditEAuctionRequestText = new StringValueWrapper("Edit");

                this._tbToolBarPlaceHolderBtnEditEAuctionRequest = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.btnEditEAuctionRequest")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnEditEAuctionRequest",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = stringValueWrapperbtnEditEAuctionRequestText,
                    Text = stringValueWrapperbtnEditEAuctionRequestText
                };


                // Format values of the label, if any, are serialized into data-sentencevalues just
                // as for the other buttons.
                if (this._tbToolBarPlaceHolderBtnEditEAuctionRequest.Text is StringFormatValueWrapper)
                {
                    var argumentsData = new List<object>();

                    StringFormatValueWrapper argumentInfoData = (StringFormatValueWrapper)this._tbToolBarPlaceHolderBtnEditEAuctionRequest.Text;
                    foreach (var argument in argumentInfoData.Values)
                    {
                        argumentsData.Add(new { key = "", value = argument.HasValue ? argument.Value : string.Empty });
                    }

                    this._tbToolBarPlaceHolderBtnEditEAuctionRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentsData);
                }

                // Posts back to the Edit action of this controller by Ajax with the form blocked.
                // Unlike the save trigger it sends no extra arguments, so the action receives only
                // the normal form submission.
                this._tbToolBarPlaceHolderBtnEditEAuctionRequest.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Edit",
                    UseAjax = true,
                    BlockForm = true
                });

                // Lists the single action the edit postback calls, under the EAuctionRequestEdit
                // controller prefix.
                this.GetServiceActionConfiguration(new List<string>()
                    {
                        "EAuctionRequestEdit.Edit",
                    },
                    this._tbToolBarPlaceHolderBtnEditEAuctionRequest);

                // Registers the edit button under its placeholder key so a view can place it in
                // the toolbar.
                this.AddViewElementInstance("ToolBarPlaceHolderEditEAuctionRequest", this._tbToolBarPlaceHolderBtnEditEAuctionRequest);
            }
        }

        /// <summary>
        /// Initializes  MVC element instances to be used on ToolBarPlaceHolderCopyEAuctionRequest MVCViewToolBarWidget placeHolder.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderCopyEAuctionRequestElement()
        {
            // Build-once guard for the copy button; like the others, it depends only on its own
            // backing field being null.
            if (this._tbToolBarPlaceHolderBtnCopyEAuctionRequest == null)
            {
                // Label and help text both read "Copy".
                StringValueWrapper stringValueWrapperbtnCopyEAuctionRequestText = new StringValueWrapper("Copy");

                this._tbToolBarPlaceHolderBtnCopyEAuctionRequest = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.btnCopyEAuctionRequest")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnCopyEAuctionRequest",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = stringValueWrapperbtnCopyEAuctionRequestText,
                    Text = stringValueWrapperbtnCopyEAuctionRequestText
                };


                // Format values of the label, if any, are written to data-sentencevalues as
                // empty-keyed pairs, with absent values becoming empty strings.
                if (this._tbToolBarPlaceHolderBtnCopyEAuctionRequest.Text is StringFormatValueWrapper)
                {
                    var argumentsData = new List<object>();

                    StringFormatValueWrapper argumentInfoData = (StringFormatValueWrapper)this._tbToolBarPlaceHolderBtnCopyEAuctionRequest.Text;
                    foreach (var argument in argumentInfoData.Values)
                    {
                        argumentsData.Add(new { key = "", value = argument.HasValue ? argument.Value : string.Empty });
                    }

                    this._tbToolBarPlaceHolderBtnCopyEAuctionRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentsData);
                }

                // Posts back to the Copy action of this controller by Ajax with the form blocked
                // and no extra arguments, following the same pattern as the edit button.
                this._tbToolBarPlaceHolderBtnCopyEAuctionRequest.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Copy",
                    UseAjax = true,
                    BlockForm = true
                });

                // Lists the single action the copy postback calls, so this name mirrors the
                // trigger's ActionName and controller.
                this.GetServiceActionConfiguration(new List<string>()
                    {
                        "EAuctionRequestEdit.Copy",
                    },
                    this._tbToolBarPlaceHolderBtnCopyEAuctionRequest);

                // Registers the copy button under its placeholder key; this is the last of the
                // five registrations, each under a different key.
                this.AddViewElementInstance("ToolBarPlaceHolderCopyEAuctionRequest", this._tbToolBarPlaceHolderBtnCopyEAuctionRequest);
            }
        }

    }
}
