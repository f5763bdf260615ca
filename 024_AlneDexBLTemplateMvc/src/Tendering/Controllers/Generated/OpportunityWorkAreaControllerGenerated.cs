/*
 * Builds the view-element tree for an opportunity work area page and keeps it for the life of the
 * controller instance. The tree holds a toolbar with a back link, an actions context menu and a
 * close-popup button, plus the nested divs that hold the dossier's main information. Each
 * Initialize method creates its element only when the backing field is still null, initializes and
 * attaches its children in order, and then registers the instance through AddViewElementInstance.
 * Children copy the parent's backing field into ParentElement when they are created, so a parent
 * must be initialized before its children for that link to be set. Visibility, selection and
 * redirect targets are delegates, so they read the Model each time they are evaluated, not when
 * the element is built.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.MetaModels.Forms;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Providers;
using System.Web.UI.WebControls;
using F = System.Drawing;
using System.ServiceModel;
using MvcContent = System.Web.Mvc.Controller;
using Action = System.Action;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

#region Auto generated code

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityWorkAreaModel>
    {
        /// <summary>
        /// Returns the screen codes allowed in this page's breadcrumb, building the list only on
        /// the first call and caching it in availableScreenCodes.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(this.availableScreenCodes == null)
            {
                // Later calls return this same list instance, so any caller that changes it
                // changes it for every later caller on this controller.
                this.availableScreenCodes = new List<string>();
                        this.availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
                        this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            
            return this.availableScreenCodes;
        }
            
        /// <summary>
        /// Builds the full-width outer toolbar div, nests the toolbar widget inside it and
        /// publishes the div to the view.
        /// </summary>
        public virtual void InitializeToolBarDivElement()
        {
            if (_divToolBarDiv == null)
            {
                this._divToolBarDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = @"divToolBarDiv",
                    Width = new Unit("100%")
                };
                {
                    // InitializeToolBarDivToolbarElement does nothing if the toolbar already
                    // exists, so the add below always adds the single cached toolbar instance.
                    _divToolBarDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    {
                        this.InitializeToolBarDivToolbarElement();
                        _divToolBarDiv.ChildElements.Add(_divToolBarDivTbToolbar);
                    }
                }
                // Storing the div under its own id in ViewData lets the view look it up by that
                // key.
                this.ViewData["divToolBarDiv"] = this._divToolBarDiv;
                AddViewElementInstance("ToolBarDiv", this._divToolBarDiv);
            }
        }
            
        /// <summary>
        /// Builds the toolbar widget, with the back link on the left and the actions area and close
        /// button on the right.
        /// </summary>
        public virtual void InitializeToolBarDivToolbarElement()
        {
            if (_divToolBarDivTbToolbar == null)
            {
                // Selected is a delegate, so GetToolbarSelectedItem is called whenever the widget
                // asks for the selection, and Back is the default. TranslatedTextFunction ignores
                // folderName and returns folderLabel wrapped unchanged.
                this._divToolBarDivTbToolbar = new MVCViewToolBarWidget<ToolbarEnum>()
                {
                    Controller = this,
                    Id = @"divToolBarDiv_tbToolbar",
                    ParentElement = _divToolBarDiv,
                    DefaultSelected = ToolbarEnum.Back,
                    Selected = () => { return GetToolbarSelectedItem(); },
                    ReleaseName = @"BusinessLine",
                    
                    TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); }
                };
                {
                    _divToolBarDivTbToolbar.LeftElements = new MVCViewElementCollection();
                    {
                        this.InitializeToolBarDivToolbarBackElement();
                        _divToolBarDivTbToolbar.LeftElements.Add(_divToolBarDivTbToolbarLnkBack);
                        // The inline script hides the back link when browser history has exactly
                        // one entry, for example a page opened in a fresh tab where there is
                        // nothing to go back to. The id in the script must stay equal to the back
                        // link's Id.
                        _divToolBarDivTbToolbar.Instructions.Add(new MVCViewLiteralElement(){
                            Content = "<script> if(history.length == 1) $('#divToolBarDiv_tbToolbar_lnkBack').hide(); </script>"
                        });
                    }
                    // The right-hand elements are added in this order: the actions div first, then
                    // the close button.
                    _divToolBarDivTbToolbar.RightElements = new MVCViewElementCollection();
                    {
                        this.InitializeToolBarDivToolbarActionsElement();
                        _divToolBarDivTbToolbar.RightElements.Add(_divToolBarDivTbToolbarDivActions);
                        this.InitializeToolBarDivToolbarClosePopUpElement();
                        _divToolBarDivTbToolbar.RightElements.Add(_divToolBarDivTbToolbarBtnClosePopUp);
                    }
                }
                // The hook runs after every left and right element is attached, so an override
                // sees the complete toolbar before it is registered.
                this.OnPageToolBarInitialize(this._divToolBarDivTbToolbar);
                AddViewElementInstance("ToolBarDivToolbar", this._divToolBarDivTbToolbar);
            }
        }
            
        /// <summary>
        /// Builds the actions div inside the toolbar, styled with WorkspaceDetailActions, and
        /// places the actions context menu in it.
        /// </summary>
        public virtual void InitializeToolBarDivToolbarActionsElement()
        {
            if (_divToolBarDivTbToolbarDivActions == null)
            {
                this._divToolBarDivTbToolbarDivActions = new MVCViewDiv()
                {
                    Controller = this,
                    Id = @"divToolBarDiv_tbToolbar_divActions",
                    CssClass = "WorkspaceDetailActions",
                    ParentElement = _divToolBarDivTbToolbar
                };
                {
                    _divToolBarDivTbToolbarDivActions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    {
                        this.InitializeActionsContextMenuElement();
                        _divToolBarDivTbToolbarDivActions.ChildElements.Add(_cmActionsContextMenu);
                    }
                }
                AddViewElementInstance("ToolBarDivToolbarActions", this._divToolBarDivTbToolbarDivActions);
            }
        }
            
        /// <summary>
        /// Creates the actions context menu that the actions div holds, and registers it under
        /// ActionsContextMenu.
        /// </summary>
        public virtual void InitializeActionsContextMenuElement()
        {
            if (_cmActionsContextMenu == null)
            {
                this._cmActionsContextMenu = new MVCViewContextMenu()
                {
                    Controller = this,
                    Id = @"null"
                };
                this.ViewData[""] = this._cmActionsContextMenu;
                AddViewElementInstance("ActionsContextMenu", this._cmActionsContextMenu);
            }
        }
            
        /// <summary>
        /// Builds the Close button that calls the client-side close for a modal support view.
        /// </summary>
        public virtual void InitializeToolBarDivToolbarClosePopUpElement()
        {
            if (_divToolBarDivTbToolbarBtnClosePopUp == null)
            {
                StringValueWrapper btnClosePopUpText = new StringValueWrapper(@"Close");
                // The same wrapper instance serves as help text, title and text. IsVisible is
                // evaluated on demand and is true when the model says the view is shown as a popup
                // or the controller is a support controller. Because of the short-circuit ||,
                // IsSupportController is read only when the popup flag is false.
                this._divToolBarDivTbToolbarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.OpportunityWorkArea.divToolBarDiv_tbToolbar_btnClosePopUp")
                {
                    Controller = this,
                    Id = @"divToolBarDiv_tbToolbar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { bool? actResult; actResult = (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController); return actResult; }),
                    ParentElement = _divToolBarDivTbToolbar,
                    HelpText = btnClosePopUpText,
                    Title = btnClosePopUpText,
                    Text = btnClosePopUpText
                };
                // This branch runs only when Text is a format wrapper. Each format value becomes
                // an entry with an empty PropertyName, and its value, or an empty string if it has
                // none. For example, the values "A" and an unset value give two entries, "A" and
                // "", which are serialized into data-sentencevalues.
                if (this._divToolBarDivTbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var btnClosePopUpSfs = new List<object>();
                    var btnClosePopUpTextSfw = this._divToolBarDivTbToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var btnClosePopUpSfwVal in btnClosePopUpTextSfw.Values)
                    {
                        btnClosePopUpSfs.Add(new { PropertyName = string.Empty, PropertyValue = btnClosePopUpSfwVal.HasValue ? btnClosePopUpSfwVal.Value : string.Empty });
                    }
                    this._divToolBarDivTbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnClosePopUpSfs);
                }
                // Clicking adds no server action; the trigger names the JavaScript method
                // CloseModalSupportView to run in the page.
                this._divToolBarDivTbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
                AddViewElementInstance("ToolBarDivToolbarClosePopUp", this._divToolBarDivTbToolbarBtnClosePopUp);
            }
        }
            
        /// <summary>
        /// Builds the Back link. Its displayed text is a builder wrapper holding the single value
        /// "Back", separate from the wrapper used for help text and title.
        /// </summary>
        public virtual void InitializeToolBarDivToolbarBackElement()
        {
            if (_divToolBarDivTbToolbarLnkBack == null)
            {
                StringValueWrapper lnkBackText = new StringValueWrapper(@"Back");
                // OpenInNewWindow is a delegate that always yields false, so the redirect happens
                // in the current window.
                this._divToolBarDivTbToolbarLnkBack = new MVCViewLink("BusinessLine.Tendering.OpportunityWorkArea.nullBrowser")
                {
                    Controller = this,
                    Id = @"divToolBarDiv_tbToolbar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _divToolBarDivTbToolbar,
                    HelpText = lnkBackText,
                    Title = lnkBackText,
                    Text = new StringBuilderValueWrapper()
                    {
                        Values = new CustomList<IValueWrapper<string>>()
                        {
                            new StringValueWrapper("Back")
                        }
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { bool actResult; actResult = false; return actResult; })
                };
                // Same serialization as for the close button. It runs only when Text is a format
                // wrapper, and this link's text is built as a builder wrapper.
                if (this._divToolBarDivTbToolbarLnkBack.Text is StringFormatValueWrapper)
                {
                    var lnkBackSfs = new List<object>();
                    var lnkBackTextSfw = this._divToolBarDivTbToolbarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var lnkBackSfwVal in lnkBackTextSfw.Values)
                    {
                        lnkBackSfs.Add(new { PropertyName = string.Empty, PropertyValue = lnkBackSfwVal.HasValue ? lnkBackSfwVal.Value : string.Empty });
                    }
                    this._divToolBarDivTbToolbarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkBackSfs);
                }
                // The referer delegate reads Model.PreviousContextUrl when the trigger runs. The
                // fallback trigger redirects to the Index action of OpportunityDossierWorkspace in
                // this controller's area.
                this._divToolBarDivTbToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this,
                        Referer = () =>  { UrlValueWrapper referer; referer = this.Model.PreviousContextUrl; return referer; },
                        FallBackAction = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            AreaName = AREA_NAME,
                            ControllerName = "OpportunityDossierWorkspace",
                            ActionName = "Index"
                        } });
                // Service action configuration is looked up under
                // OpportunityDossierWorkspace.Index, the same target as the fallback redirect, and
                // applied to the link.
                this.GetServiceActionConfiguration(new string[]{"OpportunityDossierWorkspace.Index"}, this._divToolBarDivTbToolbarLnkBack);
                AddViewElementInstance("ToolBarDivToolbarBack", this._divToolBarDivTbToolbarLnkBack);
            }
        }
            
        /// <summary>
        /// Builds the container for the dossier's main information: first the information parent
        /// container, then the detail box container, added in that order.
        /// </summary>
        public virtual void InitializeWorkAreaMainInfoContainerDivElement()
        {
            if (_divWorkAreaMainInfoContainerDiv == null)
            {
                this._divWorkAreaMainInfoContainerDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = @"divWorkAreaMainInfoContainerDiv"
                };
                {
                    _divWorkAreaMainInfoContainerDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    {
                        this.InitializeDossierMainInformationParentContainerElement();
                        _divWorkAreaMainInfoContainerDiv.ChildElements.Add(_divDossierMainInformationParentContainer);
                        this.InitializeDossierMainInfoDetailBoxContainerElement();
                        _divWorkAreaMainInfoContainerDiv.ChildElements.Add(_divDossierMainInfoDetailBoxContainer);
                    }
                }
                // Published in ViewData under its id, like the toolbar div, so the view can render
                // this container directly.
                this.ViewData["divWorkAreaMainInfoContainerDiv"] = this._divWorkAreaMainInfoContainerDiv;
                AddViewElementInstance("WorkAreaMainInfoContainerDiv", this._divWorkAreaMainInfoContainerDiv);
            }
        }
            
        /// <summary>
        /// Builds the div that holds the left and right information columns. Its
        /// ellipsisSizeReference class marks it in the CSS applied to the page.
        /// </summary>
        public virtual void InitializeDossierMainInformationParentContainerElement()
        {
            if (_divDossierMainInformationParentContainer == null)
            {
                this._divDossierMainInformationParentContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = @"divDossierMainInformationParentContainer",
                    CssClass = "DossierMainInformationParentContainer ellipsisSizeReference",
                    ParentElement = _divWorkAreaMainInfoContainerDiv
                };
                {
                    // The left column is initialized and added before the right one, which sets
                    // their order among the children.
                    _divDossierMainInformationParentContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    {
                        this.InitializeDossierMainInformationLeftContainerElement();
                        _divDossierMainInformationParentContainer.ChildElements.Add(_divDossierMainInformationLeftContainer);
                        this.InitializeDossierMainInformationRightContainerElement();
                        _divDossierMainInformationParentContainer.ChildElements.Add(_divDossierMainInformationRightContainer);
                    }
                }
                AddViewElementInstance("DossierMainInformationParentContainer", this._divDossierMainInformationParentContainer);
            }
        }
            
        /// <summary>
        /// Builds the left-floated column that holds the starred marker container followed by the
        /// title container.
        /// </summary>
        public virtual void InitializeDossierMainInformationLeftContainerElement()
        {
            if (_divDossierMainInformationLeftContainer == null)
            {
                this._divDossierMainInformationLeftContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = @"divDossierMainInformationLeftContainer",
                    CssClass = "pull-left OpportunityDossierMainInformationLeftContainer",
                    ParentElement = _divDossierMainInformationParentContainer
                };
                {
                    _divDossierMainInformationLeftContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    {
                        // The starred container is added first, so it comes before the title in
                        // the column's child order.
                        this.InitializeDossierMainInformationStarredContainerElement();
                        _divDossierMainInformationLeftContainer.ChildElements.Add(_divDossierMainInformationStarredContainer);
                        this.InitializeDossierMainInformationTitleContainerElement();
                        _divDossierMainInformationLeftContainer.ChildElements.Add(_divDossierMainInformationTitleContainer);
                    }
                }
                AddViewElementInstance("DossierMainInformationLeftContainer", this._divDossierMainInformationLeftContainer);
            }
        }
    }
}

#endregion
