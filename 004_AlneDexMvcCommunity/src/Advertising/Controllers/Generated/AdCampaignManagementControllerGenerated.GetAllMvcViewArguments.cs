/*
 * Builds the server-side view for a campaign management screen. GetAllMvcViewArguments turns model
 * values and form fields into named arguments, and the public properties hold popup and folder
 * strings. OnBeforeInitializeElements registers the bulk-action screen code, and
 * InitializeBreadCrumbElement builds the breadcrumb and stores it in ViewData. The
 * Initialize*Element methods build the main form tree top-down: form, table, three rows, top-row
 * cell, perspective folders. Each builder is guarded by a null check, so repeated calls reuse the
 * existing element, and each parent field is assigned before its child builder runs, so the child
 * can take it as ParentElement.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    ///
    ///	AdCampaignManagementControllerGenerated definition. 
    ///	Should not be modified, changes will be lost, manual controller definition should extend this class
    ///	
    /// </summary>
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
    {
        // Custom View Implementation
        // Trigger All
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Model values are turned into strings here, when the collection is built. Form-field
            // values are lambdas, so the field is read only when the lambda runs, which lets
            // elements that are still null at this point be resolved later. startIndex/startIdx
            // and endIndex/endIdx each carry the same model value under two names.
            return new MVCViewArgumentCollection
            (
                new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper (Model.CurrentPerspective.ToString()) },
				new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper (Model.InitAction.ToString()) },
				new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element=()=>{ return _txtAllWords2SearchAdvanced;} } },
				new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper (Model.PageNumber.ToString()) },
				new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper (Model.StartIndex.ToString()) },
				new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper (Model.StartIndex.ToString()) },
				new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper (Model.EndIndex.ToString()) },
				new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper (Model.EndIndex.ToString()) },
				new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper (Model.CurrentPagingStyle.ToString()) },
				new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas=true }, AvoidEncode=true },
				new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper (Model.SearchCriteria.Value.OrderParam.ToString()) },
				new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper (Model.SearchExecuted.ToString()) },
				new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element=()=>{ return _txtName;} } },
				new MVCViewArgument() { Name = "ownerName", Value = new MVCViewFormElementArgumentValue() { Element=()=>{ return _txtOwnerName;} } },
				new MVCViewArgument() { Name = "target", Value = new MVCViewFormElementArgumentValue() { Element=()=>{ return _selTarget;} } },
				new MVCViewArgument() { Name = "startDateFrom", Value = new MVCViewFormElementArgumentValue() { Element=()=>{ return _dtmbStartDateFrom;} } },
				new MVCViewArgument() { Name = "startDateTo", Value = new MVCViewFormElementArgumentValue() { Element=()=>{ return _dtmbStartDateTo;} } },
				new MVCViewArgument() { Name = "endDateFrom", Value = new MVCViewFormElementArgumentValue() { Element=()=>{ return _dtmbEndDateFrom;} } },
				new MVCViewArgument() { Name = "endDateTo", Value = new MVCViewFormElementArgumentValue() { Element=()=>{ return _dtmbEndDateTo;} } },
				new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element=()=>{ return _selState;} } }
            );
            
        }
        
        /// <summary> Master page name used by controller </summary>
        protected override string MasterPageName
        {
            // All pages of this controller use the "Dashboard" master page.
            get { return "Dashboard"; }
        }
		
		
		
        /// <summary>
        /// Plain pass-through with no validation: null or empty strings are stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

        



        public string FolderFolderName
        {
            get { return _folderFolderName; }
            set { _folderFolderName = value; }
        }




        public string FolderFolderCode
        {
            get { return _folderFolderCode; }
            set { _folderFolderCode = value; }
        }




        /// <summary>
        /// This name/code pair is stored apart from FolderFolderName/FolderFolderCode, so setting
        /// one pair leaves the other unchanged.
        /// </summary>
        public string DeleteFolderFolderName
        {
            get { return _deleteFolderFolderName; }
            set { _deleteFolderFolderName = value; }
        }




        public string DeleteFolderFolderCode
        {
            get { return _deleteFolderFolderCode; }
            set { _deleteFolderFolderCode = value; }
        }




        public override void OnBeforeInitializeElements ()
        {
            // Base setup runs first, before this screen adds its own screen code.
            base.OnBeforeInitializeElements();
            // When the controller is nested in a parent, the bulk-action screen code goes on the
            // parent's list, and otherwise on this controller's own list, so exactly one list gets
            // it.
            if (ParentController != null)
            {
                ParentController.IncludedScreenCodes.AddIfNew("Community.Advertising.AdCampaignManagementBulkAction");
            }
            else
			{
				IncludedScreenCodes.AddIfNew("Community.Advertising.AdCampaignManagementBulkAction");
			}
        }

        
        public override void InitializeBreadCrumbElement()
        {
            // Built only once: later calls neither rebuild the breadcrumb nor write it to ViewData
            // again.
            if (_breadcrumb == null)
			{
				// The cast picks the string overload of the constructor. The element list starts
				// empty and gets the current-page label first, then the dashboard link.
				_breadcrumb=new MVCViewBreadCrumb((string)null){Id="breadcrumb", Controller=this, _list = new List<MVCViewElement>()};
			
				
				
				MVCViewLabel label1 = new MVCViewLabel("Community.Advertising.AdCampaignManagement.BreadCrumb") { Controller=this, CssClass="BreadCrumbLabel" };
				// The label has no click trigger, unlike the link below.
				label1.Text = new StringValueWrapper("Campaign Management");
				_breadcrumb._list.Add(label1);

				MVCViewLink link1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb"){ Controller=this, Text = new StringValueWrapper("Admin Dashboard"), CssClass="BreadCrumbLink" };
				_breadcrumb._list.Add(link1);

				
				// Clicking the link redirects to Index on the AdminDashboard controller in the
				// Common area, with ReleaseName "Community".
				MVCViewElementRedirectToActionTrigger action1 = new MVCViewElementRedirectToActionTrigger {Controller=this, ActionName="Index", AreaName="Common", ControllerName="AdminDashboard", ReleaseName="Community"};
				link1.OnClick.Add ( action1 );
				// The breadcrumb records the dashboard's screen code alongside the link that leads
				// to it.
				_breadcrumb.ScreenCodes.Add ( "Community.Common.AdminDashboard");
				
				// The view reads the breadcrumb from ViewData under "breadcrumbKey".
				ViewData["breadcrumbKey"]=_breadcrumb;
			}
        }
        
       
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
        	// Created on first call and cached, so every call returns the same list instance, and
        	// changes a caller makes to it persist.
        	if(availableScreenCodes == null)
        	{
        		availableScreenCodes = new List<string>();
        		availableScreenCodes.Add("Community.Common.AdminDashboard");
        	}
        	
        	return availableScreenCodes;
        }
		
        // Main elements implementation		
        public virtual void InitializeMainFormElement ()
        {
            if (_frmMainForm == null)
            {
                // The form is assigned before InitializeMainTableElement runs, so the table can
                // take it as its ParentElement.
                _frmMainForm =	new MVCViewForm ( null ){Controller=this, Id="frmMainForm"};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
                // ViewData["frmMainForm"] holds the form object, and the Enter-key trigger is
                // added to it right after.
                ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter inside the form fires the trigger built with the id GetId returns
				// for "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));

			}
        }
        
        public virtual void InitializeMainTableElement ()
        {
            if (_tblMainTable == null)
            {
                // If this runs before InitializeMainFormElement has set _frmMainForm,
                // ParentElement is set to null, and the null check means it is not built again
                // later.
                _tblMainTable =	new MVCViewTable ( null ){Controller=this, Id="tblMainTable", CssClass="FormContainer", ParentElement=_frmMainForm};
				 _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The rows are built and added in fixed order: top, middle, bottom. Each row is
				// assigned to its field inside its builder before the Add that follows uses it.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
        }
        
        public virtual void InitializeMainTableRowTopElement ()
        {
            if (_tblMainTableTrRowTop == null)
            {
                // The Id joins the table and row ids with an underscore, and the cell below
                // extends it the same way ("tblMainTable_trRowTop_tdCell1").
                _tblMainTableTrRowTop =	new MVCViewTableRow ( null ){Controller=this, Id="tblMainTable_trRowTop", ParentElement=_tblMainTable};
				// Rows hold their children in a Cells collection, not the ChildElements used by
				// the form, table and cell.
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
        }
        
        public virtual void InitializeMainTableRowTopCell1Element ()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 =	new MVCViewTableCell ( null ){Controller=this, Id="tblMainTable_trRowTop_tdCell1", ParentElement=_tblMainTableTrRowTop};
				 _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The perspective folders element is the only child of the top row's single cell.
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
        }
    }
}
