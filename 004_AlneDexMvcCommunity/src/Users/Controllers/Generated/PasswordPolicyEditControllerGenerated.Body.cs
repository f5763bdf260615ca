/*
 * Builds, once per controller instance, the tree of view elements for the password policy edit
 * page's main form: a form holding a table whose rows carry a top toolbar, a page title, a main
 * row and a bottom button line. Each Initialize method creates its element only while its backing
 * field is null, gives it the already-built parent field as ParentElement, then calls its
 * children's Initialize methods and adds their fields to its own child or cell collection. Because
 * children read their parent's field, a parent's field must be assigned before its children are
 * built, so the methods are meant to be entered from InitializeMainFormElement downward. The
 * toolbar holds a Cancel link on the left and Save and Close buttons on the right: Save posts back
 * over Ajax, Close calls a client script, Cancel redirects to the model's previous context URL.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ControllerServices;
using Fenlalio.CommonLibrary.MvcLib.Cookies;
using Fenlalio.CommonLibrary.MvcLib.Dispatchers;
using Fenlalio.CommonLibrary.MvcLib.DisplayExtensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Breadcrumbs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TagHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.JsTree;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.ReferenceData.Mvc.ViewModels;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Filters;
using AlneDex.Mvc.Community.Users.ViewModels;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<PasswordPolicyEditModel>
    {
    #region Body

        /// <summary>
        /// Entry point of the tree; once the form field is set, further calls do nothing, so
        /// calling it more than once in a request neither rebuilds the tree nor adds duplicate
        /// children.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(this._frmMainForm == null)
            {
                // The form field is assigned before any child initializer runs because the table
                // initializer reads this._frmMainForm as its ParentElement; swapping these steps
                // would leave the table with a null parent.
                this._frmMainForm = new MVCViewForm(null){Controller = this, Id = "frmMainForm"};
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);
                // The main table is added before the hidden div, so it comes first in the form's
                // child collection.
                this.InitializeMainFormHiddenElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormDivHidden);
                // The form is published under the same key as its Id, and only when it is created
                // here; if the field were already set this line would not run.
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// Adds four rows in render order: top toolbar line, page title, main row, bottom button
        /// line; each row's initializer runs just before its field is added so the collection
        /// receives the new row rather than null.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if(this._frmMainFormTblMainTable == null)
            {
                // Its parent is read from _frmMainForm, so this method gives a null ParentElement
                // if called before the form is built.
                this._frmMainFormTblMainTable = new MVCViewTable(null){Controller = this, Id = "frmMainForm_tblMainTable", CssClass = "FormContainer", ParentElement = this._frmMainForm};
                this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTablePTTopButtonLineRElement();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrPTTopButtonLineR);
                this.InitializeMainFormMainTablePTRElement();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrPTR);
                this.InitializeMainFormMainTableMainRElement();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrMainR);
                this.InitializeMainFormMainTablePTButtonLineElement();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrPTButtonLine);
            }
        }

        public virtual void InitializeMainFormMainTablePTTopButtonLineRElement()
        {
            if(this._frmMainFormTblMainTableTrPTTopButtonLineR == null)
            {
                // The row's cell collection is created before the cell initializer runs, so the
                // cell can be added straight after it is built.
                this._frmMainFormTblMainTableTrPTTopButtonLineR = new MVCViewTableRow(null){Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR", ParentElement = this._frmMainFormTblMainTable};
                this._frmMainFormTblMainTableTrPTTopButtonLineR.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element();
                this._frmMainFormTblMainTableTrPTTopButtonLineR.Cells.Add(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1);
            }
        }

        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element()
        {
            if(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 == null)
            {
                // The cell spans three columns, the same span as the page title cell, so the
                // toolbar and title line up across the table's full width.
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = new MVCViewTableCell(null){Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1", ParentElement = this._frmMainFormTblMainTableTrPTTopButtonLineR, ColumnSpan = (IValueWrapper<int?>)new IntValueWrapper(3)};
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement();
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements.Add(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ColumnSpan = (IValueWrapper<int?>)new IntValueWrapper(3);
            }
        }

        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement()
        {
            if(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar == null)
            {
                // Selected is a lambda, so GetToolbarSelectedItem is read each time the toolbar
                // asks for it, with Save as the default; TranslatedTextFunction ignores folderName
                // and returns folderLabel as it is.
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = new MVCViewToolBarWidget<ToolbarEnum>(""){Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar", ParentElement = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1, DefaultSelected = ToolbarEnum.Save, Selected = () => this.GetToolbarSelectedItem(), ReleaseName = "Community", TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel)};
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements = new MVCViewElementCollection();
                // The back link is built and added to LeftElements before the inline script is
                // queued, so the element the script targets is already part of the toolbar.
                this.InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement();
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements.Add(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack);
                // The script hides the back link when the browser history has only one entry, that
                // is, when there is no earlier page to go back to; the selector must match the
                // link's Id exactly, so renaming either stops the hide.
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Instructions.Add(new MVCViewLiteralElement(null){Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack').hide(); </script>"});
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements = new MVCViewElementCollection();
                // Save is added before Close, so it appears first among the right-hand elements.
                this.InitializeSaveElement();
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(this._btnSave);
                this.InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement();
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp);
                // The hook runs last, after the left and right elements exist, so an override sees
                // and can change the complete toolbar.
                this.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
            }
        }

        public virtual void InitializeSaveElement()
        {
            if(this._btnSave == null)
            {
                // Help text and tooltip come from the "SaveButton" placeholder key; its parent is
                // the toolbar field, which is already set because this is called from the toolbar
                // initializer.
                this._btnSave = new MVCViewButton(null){Controller = this, Id = "btnSave", CssClass = "btn btn-secondary btn-sm", ParentElement = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar, HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton"), Title = this.InitializePerspectivePlaceholderToolTip("SaveButton")};
                this._btnSave.Text = this.InitializePerspectivePlaceholderValue("SaveButton", this._btnSave);
                this.InitializePerspectivePlaceholderValue("SaveButton", this._btnSave);
                // Clicking posts the form to this controller's Save action in the same area over
                // Ajax; BypassFormSubmit false means the form fields are sent, and BlockForm
                // blocks the form while the request runs.
                this._btnSave.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true});
                this.GetServiceActionConfiguration(new string[]{"PasswordPolicyEdit.Save"}, this._btnSave);
            }
        }

        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement()
        {
            if(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // "Close".
                var framefolderText0 = new StringValueWrapper("Close");
                // Visibility is a delegate read when it is asked for, not when the button is
                // built: the button shows if the model's DisplayViewAsPopup value is true or the
                // controller is a support controller, e.g. a non-popup view on a support
                // controller still shows it.
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = new MVCViewButton("Community.Users.PasswordPolicyEdit.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp"){Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp", IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar, HelpText = framefolderText0, Title = framefolderText0, Text = framefolderText0};
                // Format values are written out only when Text is a StringFormatValueWrapper; each
                // value becomes an entry with an empty name, and a value without HasValue is
                // written as an empty string, so values "a" and an unset one give two entries with
                // values "a" and "".
                if(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var openingtagvalues0 = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper openingtagvalues1 = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> openingtagvalues2 in openingtagvalues1.Values)
                    {
                        openingtagvalues0.Add(new {name = String.Empty, value = openingtagvalues2.HasValue ? openingtagvalues2.Value : String.Empty});
                    }
                    this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(openingtagvalues0);
                }

                // Close runs the client-side CloseModalSupportView method and makes no request to
                // the server.
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "CloseModalSupportView"});
            }
        }

        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement()
        {
            if(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack == null)
            {
                // The same "Cancel" wrapper backs help text, tooltip and link text.
                var framefolderText0 = new StringValueWrapper("Cancel");
                // OpenInNewWindow is a delegate that always returns false, so the link always
                // opens in the same window.
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack = new MVCViewLink("Community.Users.PasswordPolicyEdit.nullCancel"){Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack", CssClass = "LinkBack", ParentElement = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar, HelpText = framefolderText0, Title = framefolderText0, Text = framefolderText0, OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() => false)};
                // Same serialization as for the Close button: only a StringFormatValueWrapper's
                // values are written to data-sentencevalues.
                if(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text is StringFormatValueWrapper)
                {
                    var openingtagvalues0 = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper openingtagvalues1 = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> openingtagvalues2 in openingtagvalues1.Values)
                    {
                        openingtagvalues0.Add(new {name = String.Empty, value = openingtagvalues2.HasValue ? openingtagvalues2.Value : String.Empty});
                    }
                    this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(openingtagvalues0);
                }

                // The redirect target is a lambda, so Model.PreviousContextUrl is read when the
                // trigger is used and reflects the model at that time rather than when the link
                // was built.
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){Controller = this, Referer = () => this.Model.PreviousContextUrl});
            }
        }

        public virtual void InitializeMainFormMainTablePTRElement()
        {
            if(this._frmMainFormTblMainTableTrPTR == null)
            {
                // Second row of the main table, holding only the page title cell.
                this._frmMainFormTblMainTableTrPTR = new MVCViewTableRow(null){Controller = this, Id = "frmMainForm_tblMainTable_trPTR", ParentElement = this._frmMainFormTblMainTable};
                this._frmMainFormTblMainTableTrPTR.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTablePTRPTCElement();
                this._frmMainFormTblMainTableTrPTR.Cells.Add(this._frmMainFormTblMainTableTrPTRTdPTC);
            }
        }

        public virtual void InitializeMainFormMainTablePTRPTCElement()
        {
            if(this._frmMainFormTblMainTableTrPTRTdPTC == null)
            {
                // PageTitle styling with a three-column span, the same as the toolbar cell above
                // it.
                this._frmMainFormTblMainTableTrPTRTdPTC = new MVCViewTableCell(null){Controller = this, Id = "frmMainForm_tblMainTable_trPTR_tdPTC", CssClass = "PageTitle", ParentElement = this._frmMainFormTblMainTableTrPTR, ColumnSpan = (IValueWrapper<int?>)new IntValueWrapper(3)};
                this._frmMainFormTblMainTableTrPTRTdPTC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is built after the cell field is set, since the span takes this cell as
                // its ParentElement.
                this.InitializePageTitleElement();
                this._frmMainFormTblMainTableTrPTRTdPTC.ChildElements.Add(this._spnPageTitle);
                this._frmMainFormTblMainTableTrPTRTdPTC.ColumnSpan = (IValueWrapper<int?>)new IntValueWrapper(3);
            }
        }

        public virtual void InitializePageTitleElement()
        {
            if(this._spnPageTitle == null)
            {
                // Help text and tooltip come from the "Title" placeholder key, the same key used
                // for the span's text below.
                this._spnPageTitle = new MVCViewSpan(null){Controller = this, Id = "spnPageTitle", CssClass = "FenlalioSpan", ParentElement = this._frmMainFormTblMainTableTrPTRTdPTC, HelpText = this.InitializePerspectivePlaceholderHelpText("Title"), Title = this.InitializePerspectivePlaceholderToolTip("Title")};
                this._spnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._spnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", this._spnPageTitle);
            }
        }
    #endregion Body
    }
}
