/*
 * Builds the view elements for the administrative document template edit screen: a breadcrumb
 * trail and a nested form tree (form, table, rows, cells, toolbar, buttons). Each Initialize
 * method creates its element only while its backing field is null, so repeated calls reuse the
 * same instance. A parent initializer calls its child's initializer first and then adds the
 * child's field to its own collection. Children set ParentElement from the parent's field, which
 * is already assigned when the parent starts the call. Finished roots go into ViewData under
 * "breadcrumbKey" and "frmMainForm".
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// Controller for perspectives 
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {
        /// <summary>
        /// Initializes the break crumb element.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // Lazy guard: the breadcrumb and its items are built once per controller instance, and
            // later calls leave both the object and ViewData unchanged.
            if (_breadcrumb == null)
            {
                // _list is created up front because the blocks below append to it in display
                // order: title label, then the management link, then the dashboard link.
                _breadcrumb = new MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
                {
                    // The resource key embeds the current perspective; for example, perspective
                    // "Edit" gives
                    // "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.Edit_Title".
                    MVCViewLabel c2 = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit." + Model.CurrentPerspective + "_Title");
                    c2.Controller = this;
                    c2.CssClass = "BreadCrumbLabel";
                    // The delegate is evaluated whenever Text is read, so the title reflects the
                    // perspective placeholder value at render time rather than at build time; it
                    // captures c2 itself.
                    c2.Text = new DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", c2).Value);
                    _breadcrumb._list.Add(c2);
                }
                {
                    // Link back to the template management screen; its screen code is registered
                    // on the breadcrumb once its trigger is attached.
                    MVCViewLink c4 = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.BreadCrumb");
                    c4.Controller = this;
                    c4.Text = new StringValueWrapper("Administrative Document Template Management");
                    c4.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(c4);
                    { // Trigger
                        // Clicking redirects to the Index action of
                        // AdministrativeDocumentTemplateManagement in this controller's own area
                        // (AREA_NAME).
                        MVCViewElementRedirectToActionTrigger c6 = new MVCViewElementRedirectToActionTrigger();
                        c6.Controller = this;
                        c6.ActionName = "Index";
                        c6.AreaName = AREA_NAME;
                        c6.ControllerName = "AdministrativeDocumentTemplateManagement";
                        c6.ReleaseName = "Community";
                        c4.OnClick.Add(c6);
                    }
                    // ScreenCodes must list the same codes that BreadCrumbAvailabledScreenCodes
                    // returns, one per link.
                    _breadcrumb.ScreenCodes.Add("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement");
                    {
                        // Nested inside the management block, but it still appends to the same
                        // flat _list, so it renders as the third breadcrumb item.
                        MVCViewLink c10 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb");
                        c10.Controller = this;
                        c10.Text = new StringValueWrapper("Admin Dashboard");
                        c10.CssClass = "BreadCrumbLink";
                        _breadcrumb._list.Add(c10);
                        { // Trigger
                            MVCViewElementRedirectToActionTrigger c12 = new MVCViewElementRedirectToActionTrigger();
                            c12.Controller = this;
                            c12.ActionName = "Index";
                            // The area is fixed to "Common" instead of AREA_NAME, so this redirect
                            // leaves the current area for the dashboard.
                            c12.AreaName = "Common";
                            c12.ControllerName = "AdminDashboard";
                            c12.ReleaseName = "Community";
                            c10.OnClick.Add(c12);
                        }
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                        // ViewData is written only here, inside the first-build path; a view can
                        // read the breadcrumb only after this method has run once on this
                        // instance.
                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            }
        }

        /// <summary>
        /// Gets a list with the available screen codes
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Cached on first call, so every caller gets the same list instance and any change a
            // caller makes to it persists.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // Order matches the breadcrumb's ScreenCodes: management screen first, then the
                // dashboard.
                availableScreenCodes.Add("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Initializes the main form element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // Root of the form tree; its Id "frmMainForm" is also the ViewData key set below.
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer must run before the add, because otherwise the still-null
                // _frmMainFormTblMainTable field would be added as a child.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Initializes the main form main table element.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                // ParentElement reads _frmMainForm at this moment, so the form must already be
                // assigned, as it is when InitializeMainFormElement makes this call.
                _frmMainFormTblMainTable = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm };
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in fixed order: MTR1 holds the toolbar, MTR3 holds the content
                // table, and MTR4 follows.
                InitializeMTR1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_trMTR1);
                InitializeMainFormMainTableMTR3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMTR3);
                InitializeMainFormMainTableMTR4Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMTR4);
            }
        }

        /// <summary>
        /// Initializes the MTR1 element.
        /// </summary>
        public virtual void InitializeMTR1Element()
        {
            if (_trMTR1 == null)
            {
                // Each row gets a cell collection before its cell initializer runs, and the cell
                // is added right after it is built.
                _trMTR1 = new MVCViewTableRow() { Controller = this, Id = "trMTR1", ParentElement = _frmMainFormTblMainTable };
                _trMTR1.Cells = new MVCViewTableCellCollection();
                InitializeMTC1Element();
                _trMTR1.Cells.Add(_tdMTC1);
            }
        }

        /// <summary>
        /// Initializes the MTC1 element.
        /// </summary>
        public virtual void InitializeMTC1Element()
        {
            if (_tdMTC1 == null)
            {
                // The cell's ChildElements receive the toolbar, which takes this cell as its
                // parent.
                _tdMTC1 = new MVCViewTableCell() { Controller = this, Id = "tdMTC1", ParentElement = _trMTR1 };
                _tdMTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMTC1ToolBarElement();
                _tdMTC1.ChildElements.Add(_tdMTC1TbToolBar);
            }
        }

        /// <summary>
        /// Initializes the MTC1 tool bar element.
        /// </summary>
        public virtual void InitializeMTC1ToolBarElement()
        {
            if (_tdMTC1TbToolBar == null)
            {
                // Save is the default selection, while Selected is a delegate called on demand
                // through GetToolBarSelectedItem; TranslatedTextFunction returns the folder label
                // unchanged, wrapped as a string value.
                _tdMTC1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") { Controller = this, Id = "tdMTC1_tbToolBar", ParentElement = _tdMTC1, DefaultSelected = ToolBarEnum.Save, Selected = () => GetToolBarSelectedItem(), ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); } };
                _tdMTC1TbToolBar.LeftElements = new MVCViewElementCollection();
                // The left side holds only the back link, and the right side holds Save followed
                // by Close.
                InitializeMTC1ToolBarBackElement();
                _tdMTC1TbToolBar.LeftElements.Add(_tdMTC1TbToolBarLnkBack);
                // Client script hides the back link when the browser history has a single entry;
                // the selector depends on the link's Id "tdMTC1_tbToolBar_lnkBack" staying
                // unchanged.
                _tdMTC1TbToolBar.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tdMTC1_tbToolBar_lnkBack').hide(); </script>" });
                _tdMTC1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeSaveElement();
                _tdMTC1TbToolBar.RightElements.Add(_btnSave);
                InitializeMTC1ToolBarClosePopUpElement();
                _tdMTC1TbToolBar.RightElements.Add(_tdMTC1TbToolBarBtnClosePopUp);
                // The hook runs after every toolbar element is attached, so overrides receive the
                // complete toolbar.
                OnPageToolBarInitialize(_tdMTC1TbToolBar);
            }
        }

        /// <summary>
        /// Initializes the save element.
        /// </summary>
        public virtual void InitializeSaveElement()
        {
            if (_btnSave == null)
            {
                // Help text and tooltip both come from the "SaveButton" perspective placeholder,
                // the same key used for the button text.
                _btnSave = new MVCViewButton() { Controller = this, Id = "btnSave", CssClass = "btn btn-secondary btn-sm", ParentElement = _tdMTC1TbToolBar, HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"), Title = InitializePerspectivePlaceholderToolTip("SaveButton") };
                _btnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
                InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
                // Clicking posts the form by Ajax to this controller's Save action and blocks the
                // form while the request runs; BypassFormSubmit false keeps the form values in the
                // post.
                _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
                // Applies any service action configuration registered under
                // "AdministrativeDocumentTemplateEdit.Save" to the button.
                GetServiceActionConfiguration(new string[] { "AdministrativeDocumentTemplateEdit.Save" }, _btnSave);
            }
        }

        /// <summary>
        /// Initializes the MTC1 tool bar close popup element
        /// </summary>
        public virtual void InitializeMTC1ToolBarClosePopUpElement()
        {
            if (_tdMTC1TbToolBarBtnClosePopUp == null)
            {
                // One wrapper instance serves as help text, title and text, so all three read
                // "Close".
                var c1Perspective = new StringValueWrapper("Close");
                // Visibility is a delegate evaluated at render time: the button shows for support
                // controllers, or when the model's DisplayViewAsPopup is true.
                _tdMTC1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.tdMTC1_tbToolBar_btnClosePopUp") { Controller = this, Id = "tdMTC1_tbToolBar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => IsSupportController || Model.DisplayViewAsPopup.Value.Value), ParentElement = _tdMTC1TbToolBar, HelpText = c1Perspective, Title = c1Perspective, Text = c1Perspective };
                // When the text is a format wrapper, its argument values are serialized for the
                // client; for example, one set value "A" and one unset value give
                // [{name:"",value:"A"},{name:"",value:""}].
                if (_tdMTC1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var lst = new List<object>();
                    var formater = _tdMTC1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formater.Values)
                    {
                        lst.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _tdMTC1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
                }
                // Clicking calls the client-side function CloseModalSupportView, so no server
                // request is made.
                _tdMTC1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }

        /// <summary>
        /// Initializes the MTC1 tool bar back element.
        /// </summary>
        public virtual void InitializeMTC1ToolBarBackElement()
        {
            if (_tdMTC1TbToolBarLnkBack == null)
            {
                // The same "Cancel" wrapper serves as help text, title and link text.
                var toolBarBack = new StringValueWrapper("Cancel");
                // OpenInNewWindow is a delegate that always returns false, so the back link opens
                // in the same window.
                _tdMTC1TbToolBarLnkBack = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.nullCancel") { Controller = this, Id = "tdMTC1_tbToolBar_lnkBack", CssClass = "LinkBack", ParentElement = _tdMTC1TbToolBar, HelpText = toolBarBack, Title = toolBarBack, Text = toolBarBack, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
                if (_tdMTC1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> lst = new List<object>();
                    StringFormatValueWrapper formater = _tdMTC1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formater.Values)
                    {
                        lst.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _tdMTC1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
                }
                // Referer is a delegate, so Model.PreviousContextUrl is read when the trigger
                // fires, not when the link is built.
                _tdMTC1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl });
            }
        }

        /// <summary>
        /// Initializes the main form main table MTR3 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR3Element()
        {
            if (_frmMainFormTblMainTableTrMTR3 == null)
            {
                // Unlike MTR1, this row's field and Id carry the form and table prefixes.
                _frmMainFormTblMainTableTrMTR3 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainTable_trMTR3", ParentElement = _frmMainFormTblMainTable };
                _frmMainFormTblMainTableTrMTR3.Cells = new MVCViewTableCellCollection();
                InitializeMTC3Element();
                _frmMainFormTblMainTableTrMTR3.Cells.Add(_tdMTC3);
            }
        }

        /// <summary>
        /// Initializes the MTC3 element.
        /// </summary>
        public virtual void InitializeMTC3Element()
        {
            if (_tdMTC3 == null)
            {
                // The cell wraps the content table, which takes this cell as its parent.
                _tdMTC3 = new MVCViewTableCell() { Controller = this, Id = "tdMTC3", ParentElement = _frmMainFormTblMainTableTrMTR3 };
                _tdMTC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContentTableElement();
                _tdMTC3.ChildElements.Add(_tblContentTable);
            }
        }

        /// <summary>
        /// Initializes the content table element.
        /// </summary>
        public virtual void InitializeContentTableElement()
        {
            if (_tblContentTable == null)
            {
                // Unit.Parse("100%") yields a percentage width, so the content table fills its
                // cell.
                _tblContentTable = new MVCViewTable() { Controller = this, Id = "tblContentTable", Width = Unit.Parse("100%"), ParentElement = _tdMTC3 };
                _tblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The content table's single row comes from InitializeCTR1Element, which must
                // assign _trCTR1 before the add.
                InitializeCTR1Element();
                _tblContentTable.ChildElements.Add(_trCTR1);
            }
        }
    }
}
