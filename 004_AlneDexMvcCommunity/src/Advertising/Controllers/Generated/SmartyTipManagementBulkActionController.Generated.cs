/*
 * Builds, on first use, the view element tree for the smarty tip bulk action screen: a breadcrumb,
 * and a main form holding a table whose top row carries a toolbar with a back link and action
 * buttons. Each Initialize method returns at once if its field is already set; otherwise it
 * creates the element, calls the initializers of its children and adds them. Later calls therefore
 * reuse the same objects. Children read their ParentElement from the parent's field when they are
 * built, so the chain runs from form to table to rows to cell to toolbar to buttons. The
 * breadcrumb and the form are published to ViewData under "breadcrumbKey" and "frmMainForm".
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web.UI.HtmlControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using System.Collections.Generic;
    
    
    
    using AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomControls;
    using AlneDex.Services.Community.Contracts.Generated;
    using System.ServiceModel;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib;
    using System.Web.Mvc;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.CommonLibrary.DocumentsManager.Model;
    using StarterSTSLib;
    
    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementBulkActionModel>
    {
        
        /// <summary>
        /// Builds the breadcrumb only once. Items go into its list in this order: the perspective
        /// title label, the Smarty Tips Management link, then the Admin Dashboard link. The nested
        /// blocks only scope the local variables.
        /// </summary>
        public override void InitializeBreadCrumbElement() {
            if ((this._breadcrumb == null)) {
                this._breadcrumb = new MVCViewBreadCrumb() {
                        Id = "breadcrumb",
                        Controller = this,
                        _list = new List<MVCViewElement>()};
                {
                    // The resource key includes the perspective name. For the Activate perspective
                    // the key is
                    // "Community.Advertising.SmartyTipManagementBulkAction.Activate_Title".
                    MVCViewLabel label = new MVCViewLabel("Community.Advertising.SmartyTipManagementBulkAction." + this.Model.CurrentPerspective + "_Title") {
                            Controller = this,
                            CssClass = "BreadCrumbLabel"};
                    // The text is a delegate, so the placeholder value is looked up each time the
                    // label is read, not when it is built. The closure captures the label itself.
                    label.Text = new DelegateValueWrapper<string>(() => {
                        return this.InitializePerspectivePlaceholderValue("Title", label).Value;
                    });
                    this._breadcrumb._list.Add(label);
                }
                {
                    MVCViewLink link = new MVCViewLink("Community.Advertising.SmartyTipManagement.BreadCrumb") {
                            Controller = this,
                            Text = new StringValueWrapper("Smarty Tips Management"),
                            CssClass = "BreadCrumbLink"};
                    this._breadcrumb._list.Add(link);
                    {
                        // Clicking this link redirects to the Index action of the
                        // SmartyTipManagement controller in the Advertising area.
                        MVCViewElementRedirectToActionTrigger on_click = new MVCViewElementRedirectToActionTrigger() {
                                Controller = this,
                                ActionName = "Index",
                                AreaName = "Advertising",
                                ControllerName = "SmartyTipManagement",
                                ReleaseName = "Community"};
                        link.OnClick.Add(on_click);
                        // Records the screen this link points to. These codes match the list
                        // returned by BreadCrumbAvailabledScreenCodes.
                        this._breadcrumb.ScreenCodes.Add("Community.Advertising.SmartyTipManagement");
                        {
                            MVCViewLink link1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") {
                                    Controller = this,
                                    Text = new StringValueWrapper("Admin Dashboard"),
                                    CssClass = "BreadCrumbLink"};
                            this._breadcrumb._list.Add(link1);
                            {
                                // Clicking this second link redirects to the Index action of
                                // AdminDashboard in the Common area.
                                MVCViewElementRedirectToActionTrigger on_click1 = new MVCViewElementRedirectToActionTrigger() {
                                        Controller = this,
                                        ActionName = "Index",
                                        AreaName = "Common",
                                        ControllerName = "AdminDashboard",
                                        ReleaseName = "Community"};
                                link1.OnClick.Add(on_click1);
                                this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                                // ViewData is set only inside the first build. On later calls
                                // _breadcrumb is not null, so this line is skipped.
                                this.ViewData["breadcrumbKey"] = this._breadcrumb;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the list of screen codes once and caches it in availableScreenCodes. Every later
        /// call returns the same list instance, so changes a caller makes to it persist.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if ((this.availableScreenCodes == null)) {
                this.availableScreenCodes = new List<string>();
                this.availableScreenCodes.Add("Community.Advertising.SmartyTipManagement");
                this.availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Entry point for the form. It must run before the table initializer for the table to get
        /// a non-null ParentElement.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if ((this._frmMainForm == null)) {
                this._frmMainForm = new MVCViewForm() {
                        Controller = this,
                        Id = "frmMainForm"};
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the table already exists, this call does nothing and the existing table is
                // added.
                this.InitializeMainTableElement();
                this._frmMainForm.ChildElements.Add(this._tblMainTable);
                this.ViewData["frmMainForm"] = this._frmMainForm;
                // Pressing Enter in the form fires the element whose id GetId resolves for
                // "btnSearchButton".
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }
        }
        
        /// <summary>
        /// The parent is read from _frmMainForm when the table is created. If this method runs
        /// before the form exists, the table keeps a null parent even after the form is built.
        /// </summary>
        public virtual void InitializeMainTableElement() {
            if ((this._tblMainTable == null)) {
                this._tblMainTable = new MVCViewTable() {
                        Controller = this,
                        Id = "tblMainTable",
                        CssClass = "FormContainer",
                        ParentElement = this._frmMainForm};
                this._tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are built and appended in order, so they render top, middle, then bottom.
                this.InitializeMainTableRowTopElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                this.InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                this.InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
            }
        }
        
        /// <summary>
        /// The top row holds a single cell, which contains the perspective toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement() {
            if ((this._tblMainTableTrRowTop == null)) {
                this._tblMainTableTrRowTop = new MVCViewTableRow() {
                        Controller = this,
                        Id = "tblMainTable_trRowTop",
                        ParentElement = this._tblMainTable};
                this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowTopCell1Element();
                this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
            }
        }
        
        /// <summary>
        /// This cell is the toolbar's parent; it is assigned before the toolbar initializer runs.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element() {
            if ((this._tblMainTableTrRowTopTdCell1 == null)) {
                this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1",
                        ParentElement = this._tblMainTableTrRowTop};
                this._tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        
        /// <summary>
        /// The toolbar is typed over PerpectiveFoldersEnum and defaults to Back. Its Selected
        /// delegate is evaluated lazily, so the selected folder reflects state at render time.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() {
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)) {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                        ParentElement = this._tblMainTableTrRowTopTdCell1,
                        DefaultSelected = PerpectiveFoldersEnum.Back,
                        Selected = () => {
                            return this.GetPerpectiveFoldersSelectedItem();
                        },
                        ReleaseName = "Community",
                        TranslatedTextFunction = (string folderName, string folderLabel) => {
                            return new StringValueWrapper(folderLabel);
                        }};
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when browser history has only one entry,
                // meaning there is no previous page. The selector is the toolbar id plus
                // "_lnkBack", so it depends on both ids staying in step.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() {
                            Content = "<script> if(history.length == 1) $(\'#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders" +
                                "_lnkBack\').hide(); </script>"});
                // Right-hand buttons are added in this order: activate, deactivate, delete, close
                // popup.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The hook runs after all left and right elements are added, so an override sees
                // the finished toolbar.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        
        /// <summary>
        /// One StringValueWrapper instance is shared as the text, the title and the help text.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement() {
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)) {
                StringValueWrapper Text = new StringValueWrapper("Activate");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate") {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
                        CssClass = "btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(() => {
                            // The button is visible only in the Activate perspective. The check
                            // runs each time visibility is read.
                            return object.Equals(this.Model.CurrentPerspective, SmartyTipManagementBulkActionPerspectiveEnum.Activate);
                        }),
                        ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText = Text,
                        Title = Text,
                        Text = Text};
                // Applies only when the text is a format wrapper. Each inner value becomes an
                // entry with an empty Name and its Value, or an empty string when the wrapper has
                // no value. For values "3" and unset this yields two entries, "3" and "". The list
                // is serialized into data-sentencevalues.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)) {
                    List<object> parameters = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values) {
                        parameters.Add(new {Name = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = parameters.SerializeToHtmlAttribute();
                }
                // On click, the selected rows are posted by AJAX to ActivateSmartyTips, and the
                // form is blocked meanwhile. The grid selection allows several rows. The
                // perspective and InitAction are converted to strings now, when the button is
                // built, not at click time.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = "Advertising", ControllerName = "SmartyTipManagementBulkAction", ActionName = "ActivateSmartyTips", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() {GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}, 
                                    new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                    new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}})});
                // Looks up configuration for the service action
                // "SmartyTipManagementBulkAction.ActivateSmartyTips" and passes this button along
                // with the key.
                this.GetServiceActionConfiguration(new List<string>(new string[] {
                                "SmartyTipManagementBulkAction.ActivateSmartyTips"}), this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
            }
        }
    }
}
