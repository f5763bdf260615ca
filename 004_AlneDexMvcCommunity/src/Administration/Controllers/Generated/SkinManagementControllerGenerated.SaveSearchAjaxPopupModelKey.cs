/*
 * Holds this controller's string properties, the named arguments sent with the search request, and
 * the lazy builders for the breadcrumb and the main search form. Each Initialize method builds its
 * element only while the field holding it is still null. It calls the next Initialize method for
 * its children and then adds them. Calling InitializeMainFormElement therefore builds the form,
 * the table, its three rows, the top cell and the perspective folders element in that order. The
 * breadcrumb and the form are also put into ViewData so the view can reach them.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using System.Web;
using System.Web.Routing;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated 
{
    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinManagementModel>
    {
    
        #region Properties
        
        /// <summary>
        /// Each property here just reads or writes its field, with no checks, so null and empty
        /// strings are stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return _saveSearchAjaxPopupModelKey;
            }
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }
        
        public string FolderFolderName
        {
            get
            {
                return _folderFolderName;
            }
            set
            {
                _folderFolderName = value;
            }
        }
        
        public string FolderFolderCode
        {
            get
            {
                return _folderFolderCode;
            }
            set
            {
                _folderFolderCode = value;
            }
        }
        
        public string DeleteFolderFolderName
        {
            get
            {
                return _deleteFolderFolderName;
            }
            set
            {
                _deleteFolderFolderName = value;
            }
        }
        
        public string DeleteFolderFolderCode
        {
            get
            {
                return _deleteFolderFolderCode;
            }
            set
            {
                _deleteFolderFolderCode = value;
            }
        }
        
        /// <summary>
        /// Held as a plain string, like the other properties; the members shown here neither read
        /// nor parse it.
        /// </summary>
        public string CompanyIdAutoCompleteActionInputString
        {
            get
            {
                return _companyIdAutoCompleteActionInputString;
            }
            set
            {
                _companyIdAutoCompleteActionInputString = value;
            }
        }
        
        public string MarketIdAutoCompleteActionInputString
        {
            get
            {
                return _marketIdAutoCompleteActionInputString;
            }
            set
            {
                _marketIdAutoCompleteActionInputString = value;
            }
        }
        #endregion
        
        #region Element activation and handling methods
        
        
        /// <summary>
        /// A new collection is built on every call. Values wrapped in StringValueWrapper are read
        /// from Model at that moment, so Model, Model.SearchCriteria.Value and every property read
        /// here must be non-null or ToString throws. Form-element values hold lambdas, so each
        /// element field is read when the argument is evaluated, not when the collection is built.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            
            MVCViewArgumentCollection arguments= new MVCViewArgumentCollection(new [] {new MVCViewArgument() {
            Name = "perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString())}
            , new MVCViewArgument() {
            Name = "initAction", Value=new StringValueWrapper(Model.InitAction.ToString())}
            , new MVCViewArgument() {
            Name = "allWords2Search", Value=new MVCViewFormElementArgumentValue(){Element=()=>_txtAllWords2SearchAdvanced}}
            , new MVCViewArgument() {
            Name = "pageNumber", Value=new StringValueWrapper(Model.PageNumber.ToString())}
            , new MVCViewArgument() {
            Name = "startIndex", Value=new StringValueWrapper(Model.StartIndex.ToString())}
            , new MVCViewArgument() {
            Name = "startIdx", Value=new StringValueWrapper(Model.StartIndex.ToString())}
            , new MVCViewArgument() {
            Name = "endIndex", Value=new StringValueWrapper(Model.EndIndex.ToString())}
            , new MVCViewArgument() {
            Name = "endIdx", Value=new StringValueWrapper(Model.EndIndex.ToString())}
            , new MVCViewArgument() {
            Name = "currentPagingStyle", Value=new StringValueWrapper(Model.CurrentPagingStyle.ToString())}
            , new MVCViewArgument() {
            Name = "displayAdvancedParams", Value=new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true}, AvoidEncode=true}
            , new MVCViewArgument() {
            Name = "orderParam", Value=new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}
            , new MVCViewArgument() {
            Name = "searchExecuted", Value=new StringValueWrapper(Model.SearchExecuted.ToString())}
            , new MVCViewArgument() {
            Name = "code", Value=new MVCViewFormElementArgumentValue(){Element=()=>_txtCode}}
            , new MVCViewArgument() {
            Name = "name", Value=new MVCViewFormElementArgumentValue(){Element=()=>_txtName}}
            , new MVCViewArgument() {
            Name = "description", Value=new MVCViewFormElementArgumentValue(){Element=()=>_txtDescription}}
            , new MVCViewArgument() {
            Name = "state", Value=new MVCViewFormElementArgumentValue(){Element=()=>_selState}}
            , new MVCViewArgument() {
            Name = "companyId", Value=new MVCViewFormElementArgumentValue(){Element=()=>_hdnCompanyIdHidden}}
            , new MVCViewArgument() {
            Name = "companyIdText", Value=new MVCViewFormElementArgumentValue(){Element=()=>_txtCompanyIdText}}
            , new MVCViewArgument() {
            Name = "marketId", Value=new MVCViewFormElementArgumentValue(){Element=()=>_hdnMarketIdHidden}}
            , new MVCViewArgument() {
            Name = "marketIdText", Value=new MVCViewFormElementArgumentValue(){Element=()=>_txtMarketIdText}}
            , new MVCViewArgument() {
            Name = "portalName", Value=new MVCViewFormElementArgumentValue(){Element=()=>_selPortalName}}});
            return arguments;
            
        }
        
        /// <summary>
        /// The base setup runs first. The bulk-action screen code then goes into the parent's list
        /// when this controller is nested, and into its own list otherwise, so only one list gets
        /// it. AddIfNew keeps repeated calls from adding a duplicate.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            //initialize includedscreencodes
            if(this.ParentController != null)
            {
                this.ParentController.IncludedScreenCodes.AddIfNew("Community.Administration.SkinManagementBulkAction"  );
            }
            else
            {
                this.IncludedScreenCodes.AddIfNew("Community.Administration.SkinManagementBulkAction" );
            }
        }
        #region Bread crumb methods
        
        public override void InitializeBreadCrumbElement()
        {
            // The null check builds the breadcrumb once. Later calls leave both the instance and
            // the ViewData entry as they are.
            if(_breadcrumb==null)
            {
                _breadcrumb =  new MVCViewBreadCrumb(null)
                     {Id="breadcrumb", Controller = this,_list = new List<MVCViewElement>()};
                
                // The label is added before the dashboard link, and that order in _list is the
                // order of the breadcrumb items.
                MVCViewLabel breadcrumbBcLblSkinsmanagement = new MVCViewLabel("Community.Administration.SkinManagement.BreadCrumb" ){Controller = this, CssClass="BreadCrumbLabel"}
                     ; 
                breadcrumbBcLblSkinsmanagement .Text = new StringValueWrapper("Skins Management");
                _breadcrumb._list.Add(breadcrumbBcLblSkinsmanagement);
                
                MVCViewLink breadcrumbAdmindashboardbreadcrumbLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb"){Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass="BreadCrumbLink"};
                
                _breadcrumb._list.Add(breadcrumbAdmindashboardbreadcrumbLink);
                // Clicking the link redirects to the Index action of AdminDashboard in the Common
                // area, with ReleaseName set to Community.
                MVCViewElementRedirectToActionTrigger AdmindashboardbreadcrumbLinkRedirectTrigger= new MVCViewElementRedirectToActionTrigger(){Controller = this, ActionName = "Index",AreaName="Common",ControllerName="AdminDashboard",ReleaseName="Community"};
                breadcrumbAdmindashboardbreadcrumbLink.OnClick.Add(AdmindashboardbreadcrumbLinkRedirectTrigger);
                
                // This code matches the one BreadCrumbAvailabledScreenCodes returns, so the
                // breadcrumb and that list name the same single screen.
                this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        
        /// <summary>
        /// The list is created on the first call and cached. Every later call returns the same
        /// instance, so a change made by a caller stays for the following calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes==null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }
        #endregion
        
        /// <summary>
        /// The form must be assigned before InitializeMainTableElement runs, because the table
        /// takes _frmMainForm as its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(_frmMainForm==null)
            {
                _frmMainForm= new MVCViewForm(null){Controller = this, Id = "frmMainForm"};
                // ChildElements starts as an empty collection and gets exactly one child, the main
                // table.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableElement();
                
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"]= _frmMainForm;
                // Pressing Enter in the form fires the element whose id GetId builds from
                // "btnSearchButton", so Enter runs the same search as that button.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
        
        /// <summary>
        /// The rows are created and added in top, middle, bottom order, and that is their order in
        /// ChildElements. Each row reads _tblMainTable as its parent, so the table is assigned
        /// before any row is built.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if(_tblMainTable ==null)
            {
                // If this method runs before InitializeMainFormElement, ParentElement is null. It
                // stays null, because the guard above stops the table from being built again.
                _tblMainTable = new MVCViewTable(null){Controller=this, Id = "tblMainTable" , CssClass = "FormContainer", ParentElement = _frmMainForm };
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopElement();
                
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }
        
        /// <summary>
        /// Same pattern one level down: the row is created, given an empty cell collection, and
        /// then its single cell is built and added.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if(_tblMainTableTrRowTop ==null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow(null){Controller=this, Id="tblMainTable_trRowTop" , ParentElement = _tblMainTable};
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
        
        /// <summary>
        /// The cell's parent is taken from _tblMainTableTrRowTop, so the row must already exist.
        /// Its only child is the perspective folders element that
        /// InitializeMainTableRowTopCell1PerpectiveFoldersElement builds.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if(_tblMainTableTrRowTopTdCell1 ==null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null){Controller=this, Id="tblMainTable_trRowTop_tdCell1" , ParentElement = _tblMainTableTrRowTop};
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        #endregion
    }
   
}
