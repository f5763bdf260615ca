/*
 * Builds the server-side element tree for the page redirection detail screen and publishes it to
 * the view through ViewData. The property overrides give the release, area, controller, view and
 * screen code that identify the page. The breadcrumb and the main form are each built lazily, once
 * per controller instance: every initializer creates its element only while its field is null,
 * sets the parent element, calls the initializer for each child and then adds that child.
 * InitializeMainFormElement is the entry point, because each parent must exist before its children
 * link back to it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Options;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Security.Cryptography.Hashing;
using Fenlalio.CommonLibrary.Services.Contracts.Parametrization;
using Fenlalio.CommonLibrary.Services.Contracts.Utility;
using Fenlalio.CommonLibrary.Utility;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Localization;
using StarterSTSLib;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web.Mvc;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Part of generated in Controller PageRedirectionDetailController
    /// </summary>
    public abstract partial class PageRedirectionDetailControllerGenerated : CommunityControllerBase<PageRedirectionDetailModel>
    {
        /// <summary>
        /// These constants back the AreaName, ControllerName and ViewName overrides, while
        /// ReleaseName and ScreenCode return their own literals.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "PageRedirectionDetail";
        private const string VIEW_NAME = "PageRedirectionDetail";

        public override string ReleaseName
        {
            get { return "Community"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// The screen code joins release, area and view with dots, so renaming any one of them
        /// means updating this literal to match.
        /// </summary>
        public override string ScreenCode
        {
            get { return "Community.Tendering.PageRedirectionDetail"; }
        }

        /// <summary>
        /// Summary for InitializeBreadCrumbElement
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The null guard means repeated calls reuse the first breadcrumb and never store it in
            // ViewData["breadcrumbKey"] again.
            if(_breadcrumb == null) 
            {
                // Items appear in _list in the order they are added: the header label "Redirection
                // Detail", then the "Page Redirections" link, then the "Admin Dashboard" link.
                _breadcrumb = new MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>()};
                var _lblBreadCrumbHeader = new MVCViewLabel("Community.Tendering.PageRedirectionDetail.BreadCrumb"){Controller = this, CssClass = "BreadCrumbLabel"};
                _lblBreadCrumbHeader.Text = new StringValueWrapper((string)"Redirection Detail");
                _breadcrumb._list.Add((MVCViewElement)_lblBreadCrumbHeader);
                var _lnkPageRedirectionManagement = new MVCViewLink("Community.Tendering.PageRedirectionManagement.BreadCrumb"){Controller = this, Text = new StringValueWrapper((string)"Page Redirections"), CssClass = "BreadCrumbLink"};
                _breadcrumb._list.Add((MVCViewElement)_lnkPageRedirectionManagement);
                // Clicking the link runs this trigger, which redirects to the Index action of
                // PageRedirectionManagement in the Tendering area under the Community release.
                var _lnkPageRedirectionManagement_RedirectToActionTrigger = new MVCViewElementRedirectToActionTrigger(){Controller = this, ActionName = "Index", AreaName = "Tendering", ControllerName = "PageRedirectionManagement", ReleaseName = "Community"};
                _lnkPageRedirectionManagement.OnClick.Add(_lnkPageRedirectionManagement_RedirectToActionTrigger);
                // Each link's target screen code is recorded in ScreenCodes; these are the same
                // two codes that BreadCrumbAvailabledScreenCodes returns, so both lists must be
                // changed together.
                _breadcrumb.ScreenCodes.Add("Community.Tendering.PageRedirectionManagement");
                var _lnkAdminDashboard = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb"){Controller = this, Text = new StringValueWrapper((string)"Admin Dashboard"), CssClass = "BreadCrumbLink"};
                _breadcrumb._list.Add((MVCViewElement)_lnkAdminDashboard);
                var _lnkAdminDashboard_RedirectToActionTrigger = new MVCViewElementRedirectToActionTrigger(){Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community"};
                _lnkAdminDashboard.OnClick.Add(_lnkAdminDashboard_RedirectToActionTrigger);
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes, filled on first call.
        /// </summary>
        private List<string> availableScreenCodes;

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created once, so every caller receives the same instance, and an entry a
            // caller adds shows up in later results.
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Tendering.PageRedirectionManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// The long field names spell out each element's path from the form downwards, for example
        /// frmMainForm, tblTable, trTableHeaderToolbarRow, tdTableHeaderToolbarCell1,
        /// tbTableHeaderToolbar. The element Ids join the same segments with underscores, and the
        /// toolbar script below depends on one of these Ids.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblTable;
        protected MVCViewTableRow _frmMainFormTblTableTrTableHeaderToolbarRow;
        protected MVCViewTableCell _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1;
        protected MVCViewToolBarWidget<TableHeaderToolbarEnum> _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar;
        protected MVCViewButton _btnEditButton;
        protected MVCViewButton _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack;
        /// <summary>
        /// Summary for GetTableHeaderToolbarSelectedItem
        /// </summary>
        protected virtual TableHeaderToolbarEnum? GetTableHeaderToolbarSelectedItem()
        {
            // Always returns null here; the toolbar's Selected lambda calls this method each time
            // it is evaluated, so a derived class can override it to choose the selected item at
            // render time.
            return default(TableHeaderToolbarEnum?);
        }

        protected MVCViewTableRow _frmMainFormTblTableTrTableContentRow;
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCell;
        protected MVCViewFieldSet _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSet;
        protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell1;
        protected MVCViewLabel _lblActiveUntilLabel;
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell2;
        protected MVCViewDateTimeBox _dtmbActiveUntil;
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell3;
        protected MVCViewDiv _divDivRedirectionScopeMarginTop;
        protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6;
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell1;
        protected MVCViewLabel _lblRedirectionScopeLabel;
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell2;
        protected MVCViewRadioButtonGroup _rdbgRedirectionScope;
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell3;
        private PageRedirectionDetailPerspectiveEnum? _currentPerspective;
        private long? _indexId;

        /// <summary>
        /// Summary for InitializeMainFormElement
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The guard makes the entry point idempotent: a second call leaves the existing tree
            // and the ViewData entry untouched.
            if(_frmMainForm == null) 
            {
                {
                    _frmMainForm = new MVCViewForm(){Controller = this, Id="frmMainForm" };
                    _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The table must be initialized before the Add call, otherwise a null field
                    // would be added to the form's children.
                    InitializeMainFormTableElement();
                    _frmMainForm.ChildElements.Add(_frmMainFormTblTable);
                    // The view reads the finished form from this ViewData key.
                    ViewData["frmMainForm"] = _frmMainForm;
                }
            }
        }
        /// <summary>
        /// Summary for InitializeMainFormTableElement
        /// </summary>
        public virtual void InitializeMainFormTableElement()
        {
            if(_frmMainFormTblTable == null) 
            {
                {
                    // ParentElement reads _frmMainForm at this moment, so calling this method
                    // before InitializeMainFormElement leaves the table with a null parent.
                    _frmMainFormTblTable = new MVCViewTable(){Controller = this, Id="frmMainForm_tblTable", CssClass= "FormContainer", ParentElement=_frmMainForm };
                    _frmMainFormTblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Child order follows the Add order, so the header toolbar row comes before
                    // the content row.
                    InitializeMainFormTableTableHeaderToolbarRowElement();
                    _frmMainFormTblTable.ChildElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRow);
                    InitializeMainFormTableTableContentRowElement();
                    _frmMainFormTblTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRow);
                }
            }
        }
        /// <summary>
        /// Summary for InitializeMainFormTableTableHeaderToolbarRowElement
        /// </summary>
        public virtual void InitializeMainFormTableTableHeaderToolbarRowElement()
        {
            if(_frmMainFormTblTableTrTableHeaderToolbarRow == null) 
            {
                {
                    _frmMainFormTblTableTrTableHeaderToolbarRow = new MVCViewTableRow(){Controller = this, Id="frmMainForm_tblTable_trTableHeaderToolbarRow", ParentElement=_frmMainFormTblTable };
                    // Rows keep their children in a Cells collection rather than in ChildElements.
                    _frmMainFormTblTableTrTableHeaderToolbarRow.Cells = new MVCViewTableCellCollection();
                    InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1Element();
                    _frmMainFormTblTableTrTableHeaderToolbarRow.Cells.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1);
                }
            }
        }
        /// <summary>
        /// Summary for InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1Element
        /// </summary>
        public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1Element()
        {
            if(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1 == null) 
            {
                {
                    _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1 = new MVCViewTableCell(){Controller = this, Id="frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1", ParentElement=_frmMainFormTblTableTrTableHeaderToolbarRow };
                    _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarElement();
                    _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1.ChildElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar);
                }
            }
        }
        /// <summary>
        /// Summary for InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarElement
        /// </summary>
        public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarElement()
        {
            if(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar == null) 
            {
                {
                    // Selected is a lambda, so GetTableHeaderToolbarSelectedItem runs on each
                    // evaluation rather than once here, and DefaultSelected is set to Back.
                    // TranslatedTextFunction ignores folderName and wraps folderLabel as it is, so
                    // a call with ("x", "Back") yields "Back" with no translation lookup.
                    _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar = new MVCViewToolBarWidget<TableHeaderToolbarEnum>(""){Controller = this, Id="frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar", ParentElement=_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1 , DefaultSelected = TableHeaderToolbarEnum.Back, Selected = ()=> GetTableHeaderToolbarSelectedItem(),ReleaseName = "Community", TranslatedTextFunction= (folderName,folderLabel)=> new StringValueWrapper((string)folderLabel) };
                    _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.LeftElements = new MVCViewElementCollection();
                    InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarBackElement();
                    _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.LeftElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack);
                    // The inline script hides the back link when the browser history holds a
                    // single entry, meaning there is no earlier page to return to. The jQuery
                    // selector repeats the toolbar Id with "_lnkBack" appended, so renaming the
                    // toolbar Id or the link Id silently stops the link from being hidden.
                    _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.Instructions.Add(new MVCViewLiteralElement(){Content="<script> if(history.length == 1) $('#frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar_lnkBack').hide(); </script>" });
                    _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.RightElements = new MVCViewElementCollection();
                    // The right side holds the edit button and then the close-popup button, in the
                    // order they are added.
                    InitializeEditButtonElement();
                    _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.RightElements.Add(_btnEditButton);
                    InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarClosePopUpElement();
                    _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.RightElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp);
                    
                    // The hook runs after every left and right element has been attached, so an
                    // override sees the finished toolbar. Because of the null guard it runs only
                    // when the toolbar is first built.
                    OnPageToolBarInitialize(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar);
                }
            }
        }
    }
}
