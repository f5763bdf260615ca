/*
 * Builds the view-element tree for the operation-type bulk action screen: a breadcrumb trail, plus
 * a main form holding a three-row table whose top row carries a toolbar with a back link and
 * action buttons. Every Initialize method shown builds its element only while its backing field is
 * null, so later calls reuse the same instance. A parent first calls its child's Initialize method
 * and then adds that child's field to its own collection. The child reads the parent field as its
 * ParentElement, so the parent field must be assigned before the child is built. The breadcrumb
 * and the form are published through ViewData.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated

{
    
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the breadcrumb once, in this order: the current page title, a link back to
        /// operation type management, then a link to the admin dashboard. Each link gets a matching
        /// screen code in the same order.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (this._breadcrumb == null)
            {
                // The item list is created here so the Add calls below have a collection to append
                // to.
                this._breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };
                {
                    // The label id includes the current perspective, so a perspective of Activate
                    // gives an id ending in "OperationTypeManagementBulkAction.Activate_Title".
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Operations.OperationTypeManagementBulkAction." + this.Model.CurrentPerspective + "_Title") { Controller = this, CssClass = "BreadCrumbLabel" };
                    // The text is a delegate, so the title placeholder is resolved each time the
                    // text is read rather than when the breadcrumb is built.
                    label.Text = new DelegateValueWrapper<string>(() =>
                    {
                        return this.InitializePerspectivePlaceholderValue("Title", label).Value;
                    });
                    this._breadcrumb._list.Add(label);
                }
                {
                    // This link uses fixed English text rather than a translated value.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink linkBreadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(("Community.Operations.OperationTypeManagement.BreadCrumb")) { Controller = this, Text = new StringValueWrapper("Business Operation Types Management"), CssClass = "BreadCrumbLink" };
                    this._breadcrumb._list.Add(linkBreadcrumb);
                    {
                        // Clicking the link redirects to the Index action of the
                        // OperationTypeManagement controller in the Operations area of the
                        // Community release.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Operations", ControllerName = "OperationTypeManagement", ReleaseName = "Community" };
                        linkBreadcrumb.OnClick.Add(trigger);
                        // This code is added in step with the link above, keeping ScreenCodes in
                        // the same order as the links.
                        this._breadcrumb.ScreenCodes.Add("Community.Operations.OperationTypeManagement");
                        {
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink linkBreadcrumb2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(("Community.Common.AdminDashboard.BreadCrumb")) { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
                            this._breadcrumb._list.Add(linkBreadcrumb2);
                            {
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger trigger2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community" };
                                linkBreadcrumb2.OnClick.Add(trigger2);
                                this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                                // ViewData is set only inside the branch that builds the
                                // breadcrumb, after every item has been added.
                                this.ViewData["breadcrumbKey"] = this._breadcrumb;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns a cached list holding the same two screen codes the breadcrumb registers, in the
        /// same order. Callers get the shared instance, so any change they make to it persists for
        /// later calls.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<String>();
                this.availableScreenCodes.Add("Community.Operations.OperationTypeManagement");
                this.availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Creates the main form, whose only child is the main table.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Must run after the form is assigned above, because the table takes
                // this._frmMainForm as its ParentElement and would get null otherwise.
                this.InitializeMainTableElement();
                this._frmMainForm.ChildElements.Add(this._tblMainTable);
                // The form is stored in ViewData under its own id before the key-press trigger is
                // attached. The trigger is added to the same instance, so the view still sees it.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter in the form fires the element whose id GetId produces for
                // "btnSearchButton".
                this._frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
        
        /// <summary>
        /// Builds the main table with its top, middle and bottom rows, added in that order.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (this._tblMainTable == null)
            {
                this._tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = this._frmMainForm };
                this._tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowTopElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                this.InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                this.InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
            }
        }
        
        /// <summary>
        /// The top row holds a single cell, which carries the toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (this._tblMainTableTrRowTop == null)
            {
                this._tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowTop", ParentElement = this._tblMainTable };
                this._tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowTopCell1Element();
                this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the top row's only cell and fills it with the perspective toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (this._tblMainTableTrRowTopTdCell1 == null)
            {
                this._tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = this._tblMainTableTrRowTop};
                this._tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        
        /// <summary>
        /// Builds the toolbar with the back link on the left and the action buttons on the right.
        /// The Selected delegate is called whenever the toolbar needs its current item, with Back
        /// as the default. The text function returns the folder label unchanged and ignores the
        /// folder name.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = this._tblMainTableTrRowTopTdCell1, DefaultSelected = PerpectiveFoldersEnum.Back, Selected = () => GetPerpectiveFoldersSelectedItem(), ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); } };
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when the browser history has only one
                // entry. The id in the script must match the back link's id, or nothing is hidden.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement(null)
                {
                    Content = "<script> if(history.length == 1) $('#" + "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack" + "').hide(); </script>"
                });
                // Right-side buttons appear in this order: activate, deactivate, delete, then
                // close pop-up.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                
                // Called only after every left and right element has been added, so the hook sees
                // the complete toolbar.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        
        /// <summary>
        /// Builds the Activate button, which is shown only in the Activate perspective and posts
        /// the selected grid rows to the ActivateOperationTypes action.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
                // One wrapper serves as the help text, title and visible text, so all three show
                // the same string.
                StringValueWrapper stringValueWrapper_2 = new StringValueWrapper("Activate");
                // Visibility is a delegate, so it is checked against the model's current
                // perspective each time it is read.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionPerspectiveEnum.Activate)), ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = stringValueWrapper_2, Title = stringValueWrapper_2, Text = stringValueWrapper_2 };
                // When the text is a format wrapper, its format values are serialized into a
                // data-sentencevalues attribute. Each entry has an empty key, and a value that has
                // no content becomes an empty string.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper valueWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in valueWrapper.Values)
                    {
                        values.Add(new 
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The click sends an Ajax POST that blocks the form. It passes three arguments:
                // the multi-selection from the result grid found by its GetId-resolved id, and the
                // current perspective and InitAction, both as strings. The perspective is captured
                // when the button is built, not when it is clicked.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "OperationTypeManagementBulkAction", ActionName = "ActivateOperationTypes", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()) } }) });
                // Applies the service action configuration registered for
                // "OperationTypeManagementBulkAction.ActivateOperationTypes" to this button.
                this.GetServiceActionConfiguration(new List<String>() { "OperationTypeManagementBulkAction.ActivateOperationTypes" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
            }
        }
    }
}
