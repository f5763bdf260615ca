/*
 * Assembles the view element tree for a bulk-action page over event subscriptions, on a controller
 * base typed to the bulk-action model. The breadcrumb, the main form and the nested table, row,
 * cell and toolbar are each built on first call only, guarded by a null check on their backing
 * field, so later calls reuse the same instance. Building runs top-down: the form builds the main
 * table, the table builds three rows, the top row builds its one cell, and the cell builds a
 * toolbar with a back link and four buttons. Each child gets its ParentElement set before it is
 * attached. A separate method gathers named arguments from the model and from form fields.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using System.Web.Mvc;

using Fenlalio.Translator.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using MVCResourcesResource = AlneDex.Mvc.Community.Resources;


namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Auto-generated class
    /// 
    /// DO NOT MODIFY!
    /// 
    /// Please inherit, and extend the inherited class
    /// </summary>
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
    {
        /// <summary>
        /// Get list of arguments available at community
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
        // Model values are turned into strings here, when the collection is built, while form
        // fields are reached through delegates that read the field each time they run. startIndex
        // and startIdx carry the same value, as do endIndex and endIdx. displayAdvancedParams is a
        // literal jQuery expression, so it is evaluated in the browser rather than on the server.
        return new MVCViewArgumentCollection(new MVCViewArgument[]{
        new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
        new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
        new MVCViewArgument {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{ Element = delegate() { return _txtAllWords2SearchAdvanced; }}},
        new MVCViewArgument {Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
        new MVCViewArgument {Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
        new MVCViewArgument {Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString())},
        new MVCViewArgument {Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
        new MVCViewArgument {Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString())},
        new MVCViewArgument {Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
        new MVCViewArgument {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
    { AvoidCommas = true }
    , AvoidEncode = true},
        new MVCViewArgument {Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
        new MVCViewArgument {Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
        new MVCViewArgument {Name = "name", Value = new MVCViewFormElementArgumentValue{ Element = delegate() { return _txtName; }}},
        new MVCViewArgument {Name = "eventName", Value = new MVCViewFormElementArgumentValue{ Element = delegate() { return _txtEventName; }}},
        new MVCViewArgument {Name = "description", Value = new MVCViewFormElementArgumentValue{ Element = delegate() { return _txtDescription; }}},
        new MVCViewArgument {Name = "jobType", Value = new MVCViewFormElementArgumentValue{ Element = delegate() { return _selJobType; }}},
        new MVCViewArgument {Name = "beginDate", Value = new MVCViewFormElementArgumentValue{ Element = delegate() { return _dtmbBeginDate; }}},
        new MVCViewArgument {Name = "endDate", Value = new MVCViewFormElementArgumentValue{ Element = delegate() { return _dtmbEndDate; }}},
        new MVCViewArgument {Name = "state", Value = new MVCViewFormElementArgumentValue{ Element = delegate() { return _selState; }}}
        });
        }
        /// <summary>
        /// Holds popup model key
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get 
            {
                // Plain pass-through to the backing field, with no checks, so null or any other
                // string is stored exactly as given.
                return _saveSearchAjaxPopupModelKey;
            }
            set 
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }
        
        #region Initialize BreadCrumb element

        public override void InitializeBreadCrumbElement()
        {
            // The whole body, including the ViewData assignment at the end, sits inside this
            // check, so ViewData["breadcrumbKey"] is only written on the call that creates the
            // breadcrumb.
            if( _breadcrumb == null )
            {
                _breadcrumb = new MVCViewBreadCrumb() {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                
            // The page-title label is added to _list before the dashboard link, so it comes first
            // in the list.
            var _lblPageTitle = new MVCViewLabel("Community.Events.EventSubscriptionCommunityManagementBulkAction.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                // The label text is a fixed English string set after construction, not the key
                // passed to the constructor.
                _lblPageTitle.Text = new StringValueWrapper("Events Subscription Management");
                    _breadcrumb._list.Add(_lblPageTitle);
                    
                var _lnAdminDashboard = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink"
                };
            // The link is added to _list before its click trigger is attached, which is harmless
            // because the same object is referenced.
            _breadcrumb._list.Add(_lnAdminDashboard);
            // Clicking the link redirects to the Index action of the AdminDashboard controller, in
            // the Common area of the Community release.
            var _lnAdminDashboard_OnClick = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community"
                };
            _lnAdminDashboard.OnClick.Add(_lnAdminDashboard_OnClick);
            // Only the dashboard's screen code is recorded on the breadcrumb itself.
            _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
            ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built once and then cached in availableScreenCodes. The same instance is
            // returned on every call, so a caller that changes it changes what later callers get.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                // This screen code is listed as available even though the breadcrumb built above
                // does not register it in ScreenCodes.
                availableScreenCodes.Add("Community.Events.EventSubscriptionCommunityManagement");
            }
            return availableScreenCodes;
        }
        #endregion

        #region Initialize MainForm element

        public virtual void InitializeMainFormElement()
        {
            // _frmMainForm is assigned before the table is built, so the table's ParentElement
            // initializer picks up the form rather than null.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm() 
                {
                    Controller = this,
                    Id = "frmMainForm" 
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call must run before the Add below, because it is what assigns
                // _tblMainTable; swapping the two lines would add null.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // Stored in ViewData only when the form is first created.
                ViewData["frmMainForm"] = _frmMainForm;
                // Adds a form enter-key trigger aimed at the id GetId returns for btnSearchButton.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                // ParentElement reads _frmMainForm as it is at this moment, so calling this method
                // before InitializeMainFormElement leaves the table with a null parent, and the
                // form will not rebuild it.
                _tblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                // Rows are created and added in the order top, middle, bottom. Each initializer
                // assigns its field just before that field is added.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }

        #region Initialize MainTable element

        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                // The Id follows the same table_row naming scheme used for the cell and toolbar
                // below.
                _tblMainTableTrRowTop = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable
                };
                // The cell collection is created before the cell is built, so the Add below has a
                // target.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                // The top row holds this single cell, which in turn holds only the toolbar.
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        #region Initialize MainTable_trRowTop_tdCell1 element

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // The empty string is passed straight to the widget constructor. Selected is a
                // lambda, so GetPerpectiveFoldersSelectedItem runs each time the widget reads it,
                // not once here. Back is the fallback when nothing is selected.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = delegate(string folderName, string folderLabel)
                    {
                        // folderName is ignored, and the label is wrapped unchanged, with no
                        // translation lookup.
                        return new StringValueWrapper(folderLabel);
                    }
                };
                // Left and right element collections are each created just before their first Add.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
        
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The selector is the toolbar's Id with _lnkBack appended, so it only finds the
                // back link if that link's Id follows this pattern. When the browser history holds
                // a single entry, the link is hidden on the client.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement()
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
        
                // The right-side buttons are added in a fixed order: activate, deactivate, delete,
                // then close popup.
                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // This hook runs last, after every left element, instruction and right element has
                // been attached, so it sees the finished toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        #endregion

        #endregion

        #endregion
}
}
