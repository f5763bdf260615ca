namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using AlneDex.Mvc.Community.Users.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.Translator.Services.Contracts;
    
    
    /// <summary>
    /// Generated controller class for <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementBulkActionController"/>
    /// </summary>
    public abstract partial class UserManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionModel>
    {
        
        /// <summary>
        /// Invoked when rendering/creating (denpending on your peristance strategy) of the <see cref="MVCViewButton" /> with Id "btnClosePopUp" retrived by grabbing it from"_tblMainTableTrRowTopTdCell1TbPerpectiveFolders" which is of class type "ToolBarWidget", under the "_tblMainTableTrRowTopTdCell1" inside Element named"_tblMainTableTrRowTop" inside of "_tblMainTableTrRowTop".
        /// <br />
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // Builds the button only once per controller instance. A second call leaves the
            // existing button, its properties and its click handler untouched, so the handler is
            // never added twice.
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null))
            {
                // One wrapper instance backs HelpText, Title and Text, so all three show the same
                // string.
                StringValueWrapper text695 = new StringValueWrapper("Close");
                UserManagementBulkActionControllerGenerated current695 = this;
                MVCViewButton newButton695 = new MVCViewButton("Community.Users.UserManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                newButton695.Controller = this;
                newButton695.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // Visibility is a delegate, so it is evaluated each time it is read, not once
                // here. The button shows when the view is a pop-up or IsSupportController is true.
                // Because of ||, IsSupportController is read only when the pop-up flag is false.
                // The cast and the double .Value require Model.DisplayViewAsPopup to be a
                // ValueWrapper<bool?> whose value is set; a null value throws
                // InvalidOperationException before IsSupportController is checked.
                newButton695.IsVisible = new DelegateValueWrapper<bool?>(() => ((((ValueWrapper<bool?>)this.Model.DisplayViewAsPopup).Value.Value) || this.IsSupportController));
                // ParentElement is only the back-reference; this method does not add the button to
                // the toolbar's child collection.
                newButton695.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                newButton695.HelpText = text695;
                newButton695.Title = text695;
                newButton695.Text = text695;
                // The field is set before the format check and the click handler because both read
                // the button through the field.
                current695._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = newButton695;
                // Serialises each format argument of Text into the data-sentencevalues attribute
                // as an object with an empty Name and the argument's Value. An argument without a
                // value becomes an empty string, so there is always one entry per argument. For
                // the arguments "5" and one unset argument, the list is
                // [{"Name":"","Value":"5"},{"Name":"","Value":""}].
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    List<object> elementWithParameterValues695 = new List<object>();
                    StringFormatValueWrapper stringWrapper695 = ((StringFormatValueWrapper)(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text));
                    foreach (IValueWrapper<string> value695 in stringWrapper695.Values)
                    {
                        elementWithParameterValues695.Add(new
                        {
                            Name = string.Empty,
                            Value = (value695.HasValue ? value695.Value : string.Empty)});
                    }
                    // Assigning by key replaces any earlier data-sentencevalues value instead of
                    // merging with it.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elementWithParameterValues695);
                }
                // Added inside the null check, so exactly one handler is registered. The page must
                // provide a client-side function named CloseModalSupportView, which the trigger
                // calls by name.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                        MethodName = "CloseModalSupportView"});
            }
        }
        
        /// <summary>
        /// Invoked when rendering/creating (denpending on your peristance strategy) of the <see cref="MVCViewLink" /> with Id "lnkBack" retrived by grabbing it from"_tblMainTableTrRowTopTdCell1TbPerpectiveFolders" which is of class type "ToolBarWidget", under the "_tblMainTableTrRowTopTdCell1" inside Element named"_tblMainTableTrRowTop" inside of "_tblMainTableTrRowTop".
        /// <br />
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // Same build-once rule as the close button: repeated calls keep the first link and its
            // single redirect trigger.
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null))
            {
                StringValueWrapper text696 = new StringValueWrapper("Cancel");
                // OpenInNewWindow is a delegate that always returns false, so this link never
                // opens a new window.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Users.UserManagementBulkAction.nullCancel") {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                        CssClass = "LinkBack",
                        ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText = text696,
                        Title = text696,
                        Text = text696,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // Same argument serialisation as the close button, with one entry per format
                // argument and empty strings for unset values.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper))
                {
                    List<object> elementWithParameterValues696 = new List<object>();
                    StringFormatValueWrapper stringWrapper696 = ((StringFormatValueWrapper)(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text));
                    foreach (IValueWrapper<string> value696 in stringWrapper696.Values)
                    {
                        elementWithParameterValues696.Add(new
                        {
                            Name = string.Empty,
                            Value = (value696.HasValue ? value696.Value : string.Empty)});
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elementWithParameterValues696);
                }
                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger runs,
                // not when the link is built, and Model must be available then. FallBackAction
                // targets the Index action of the UserManagement controller in this controller's
                // area.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                        Controller = this,
                        Referer = () => this.Model.PreviousContextUrl,
                        FallBackAction = new MVCViewElementRedirectToActionTrigger() {
                            Controller = this,
                            AreaName = AREA_NAME,
                            ControllerName = "UserManagement",
                            ActionName = "Index"}});
                // The "UserManagement.Index" name matches the fallback's controller and action;
                // keep the two in step when either changes.
                base.GetServiceActionConfiguration(new string[] {
                            "UserManagement.Index"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }
        
        /// <summary>
        /// Invoked when rendering/creating (denpending on your peristance strategy) of the <see cref="MVCViewTableRow" /> with Id "trRowMiddle" retrived by grabbing it from"_tblMainTableTrRowMiddle" inside of "_tblMainTable".
        /// <br />
        /// This element is a member of a <see cref="MVCViewElementCollection{MVCViewElement}" /> type collection assigned to element named"_tblMainTableTrRowMiddle" under the"_tblMainTable" top level element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // Build-once: the row, its Cells collection and its cell are created only on the first
            // call.
            if ((this._tblMainTableTrRowMiddle == null))
            {
                this._tblMainTableTrRowMiddle = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle",
                        ParentElement = this._tblMainTable};
                // Cells must exist before the cell is added. The cell's initializer runs first so
                // the field it sets is non-null when passed to Add.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Invoked when rendering/creating (denpending on your peristance strategy) of the <see cref="MVCViewTableCell" /> with Id "tdCell1" retrived by grabbing it from"_tblMainTableTrRowMiddleTdCell1" inside of "_tblMainTableTrRowMiddle".
        /// <br />
        /// This element is a member of a <see cref="MVCViewElementCollection{MVCViewElement}" /> type collection assigned to element named"_tblMainTableTrRowMiddleTdCell1" under the"_tblMainTableTrRowMiddle" top level element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1",
                        ParentElement = this._tblMainTableTrRowMiddle};
                // ChildElements is created before the form table is built and added, for the same
                // reason as the row's Cells.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Invoked when rendering/creating (denpending on your peristance strategy) of the <see cref="MVCViewTable" /> with Id "tblForm" retrived by grabbing it from"_tblMainTableTrRowMiddleTdCell1TblForm" inside of "_tblMainTableTrRowMiddleTdCell1".
        /// <br />
        /// This element is a member of a <see cref="MVCViewElementCollection{MVCViewElement}" /> type collection assigned to element named"_tblMainTableTrRowMiddleTdCell1TblForm" under the"_tblMainTableTrRowMiddleTdCell1" element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                        CssClass = "Form",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1};
                // A fresh collection is set before any row is added; the rows below are appended
                // to it in order.
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these initialize-and-add pairs is the order of the form's rows:
                // page title, widget, first separator, title, search friendly text, grid, second
                // separator. Each initializer must run before its Add, or Add receives a null
                // field.
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }
        
        /// <summary>
        /// Invoked when rendering/creating (denpending on your peristance strategy) of the <see cref="MVCViewTableRow" /> with Id "trPageTitleRow" retrived by grabbing it from"_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow" inside of "_tblMainTableTrRowMiddleTdCell1TblForm".
        /// <br />
        /// This element is a member of a <see cref="MVCViewElementCollection{MVCViewElement}" /> type collection assigned to element named"_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow" under the"_tblMainTableTrRowMiddleTdCell1TblForm" element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Invoked when rendering/creating (denpending on your peristance strategy) of the <see cref="MVCViewTableCell" /> with Id "tdCell1" retrived by grabbing it from"_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1" inside of "_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow".
        /// <br />
        /// This element is a member of a <see cref="MVCViewElementCollection{MVCViewElement}" /> type collection assigned to element named"_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1" under the"_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow" element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow};
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        
        /// <summary>
        /// Invoked when rendering/creating (denpending on your peristance strategy) of the <see cref="MVCViewSpan" /> with Id "spnPageTitle" retrived by grabbing it from"_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle" inside of "_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1".
        /// <br />
        /// This element is a member of a <see cref="MVCViewElementCollection{MVCViewElement}" /> type collection assigned to element named"_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle" under the"_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1" element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null))
            {
                // HelpText, Title and Text all use the same "Title" placeholder key, so a change
                // to the key must be made in every call.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                        CssClass = "PageTitle",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                        HelpText = this.InitializePerspectivePlaceholderHelpText("Title"),
                        Title = this.InitializePerspectivePlaceholderToolTip("Title")};
                // Text is set after construction because the placeholder helper receives the span
                // itself. The field is assigned only once the object initializer completes, so
                // passing it inside the initializer would pass null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        
        /// <summary>
        /// Invoked when rendering/creating (denpending on your peristance strategy) of the <see cref="MVCViewTableRow" /> with Id "trWidgetRow" retrived by grabbing it from"_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow" inside of "_tblMainTableTrRowMiddleTdCell1TblForm".
        /// <br />
        /// This element is a member of a <see cref="MVCViewElementCollection{MVCViewElement}" /> type collection assigned to element named"_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow" under the"_tblMainTableTrRowMiddleTdCell1TblForm" element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // Same order rule as the other rows: create Cells, build the cell, then add it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        
        /// <summary>
        /// Invoked when rendering/creating (denpending on your peristance strategy) of the <see cref="MVCViewTableCell" /> with Id "tdCell1" retrived by grabbing it from"_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1" inside of "_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow".
        /// <br />
        /// This element is a member of a <see cref="MVCViewElementCollection{MVCViewElement}" /> type collection assigned to element named"_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1" under the"_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow" element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow};
                // The search widget is the only child of this cell. Its initializer must run
                // before the Add so the widget field is set.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
    }
}
