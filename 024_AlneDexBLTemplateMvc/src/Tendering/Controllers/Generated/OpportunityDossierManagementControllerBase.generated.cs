/*
 * Builds the server-side view for a dossier search and management screen: a breadcrumb trail, a
 * search form made of nested table elements, and the named arguments that carry paging, ordering
 * and filter values between requests. Each initializer creates its element only when the backing
 * field is still null, then calls the initializers of its children and attaches them, so one call
 * on the form builds the whole subtree once per controller instance. Children point back to their
 * parent through ParentElement, which relies on the parent field being assigned before the child
 * initializer runs. The finished form and breadcrumb are published through ViewData, and a screen
 * code is registered, on the parent controller when one exists, before any element is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Configuration;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Authentication;
    using Fenlalio.CommonLibrary.MvcBase.Security;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.DataGrid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Entities;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Entities;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;

    /// <summary>
    /// BL_OpportunityDossier Management Controller base class
    /// </summary>
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel> {

        /// <summary>
        /// Get all ViewArguments
        /// </summary>
        /// <returns>MVCViewArgumentCollection</returns>
        private MVCViewArgumentCollection GetAllMvcViewArguments() {
        	// Scalar model values are turned into strings with ToString at the moment the
        	// collection is built, while each form-field argument holds a lambda that reads its
        	// element field only when evaluated, so those elements can be created after this call.
        	// The start and end indexes are each sent under two names (startIndex/startIdx,
        	// endIndex/endIdx) with the same value. The orderParam entry casts
        	// SearchCriteria.Value to the generated search-parameter model, so any other type
        	// there throws InvalidCastException and a null value throws NullReferenceException.
        	return new MVCViewArgumentCollection(
        		new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
        		new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
        		new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue {Element = () => { return _txtAllWords2SearchAdvanced; }} },
        		new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
        		new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
        		new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
        		new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
        		new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
        		new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
        		new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
        		new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(((OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString()) },
        		new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
        		new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue {Element = () => { return _txtUniqueIdentifier; }} },
        		new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue {Element = () => { return _txtReference; }} },
        		new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue {Element = () => { return _txtName; }} },
        		new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue {Element = () => { return _txtDescription; }} },
        		new MVCViewArgument() { Name = "procedureProfileLabel", Value = new MVCViewFormElementArgumentValue {Element = () => { return _txtProcedureProfileLabel; }} },
        		new MVCViewArgument() { Name = "managingAuthorityCompanyName", Value = new MVCViewFormElementArgumentValue {Element = () => { return _txtManagingAuthorityCompanyName; }} },
        		new MVCViewArgument() { Name = "location", Value = new MVCViewFormElementArgumentValue {Element = () => { return _txtLocation; }} },
        		new MVCViewArgument() { Name = "replySubmissionDeadlineFrom", Value = new MVCViewFormElementArgumentValue {Element = () => { return _dtmbReplySubmissionDeadlineFrom; }} },
        		new MVCViewArgument() { Name = "replySubmissionDeadlineTo", Value = new MVCViewFormElementArgumentValue {Element = () => { return _dtmbReplySubmissionDeadlineTo; }} },
        		new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue {Element = () => { return _dtmbCreateDateFrom; }} },
        		new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue {Element = () => { return _dtmbCreateDateTo; }} },
        		new MVCViewArgument() { Name = "baseState", Value = new MVCViewFormElementArgumentValue {Element = () => { return _selBaseState; }} }
        	);
        }

        /// <summary>
        /// The <i>Dashboard</i> MasterPage name
        /// </summary>
        protected override String MasterPageName { get { return "Dashboard"; } }

         /// <summary>
         /// Save Search Ajax Popup Model Key Save Search Ajax Popup Model attribute
         /// </summary>
         public String SaveSearchAjaxPopupModelKey
         {
             // A plain pass-through to its backing field with no validation; null or empty strings
             // are stored and returned unchanged, as in the other folder properties below.
             get { return _saveSearchAjaxPopupModelKey; }
             set { _saveSearchAjaxPopupModelKey = value; }
         }

         /// <summary>
         /// OpportunityDossier_FolderFolder Name Folder Name attribute
         /// </summary>
         public String FolderFolderName
         {
             get { return _folderFolderName; }
             set { _folderFolderName = value; }
         }

         /// <summary>
         /// OpportunityDossier_FolderFolder Code Folder Code attribute
         /// </summary>
         public String FolderFolderCode
         {
             get { return _folderFolderCode; }
             set { _folderFolderCode = value; }
         }

         /// <summary>
         /// Delete OpportunityDossier Folder OpportunityDossier_FolderFolder Folder Folder Name attribute
         /// </summary>
         public String DeleteFolderFolderName
         {
             // Holds the folder name for the delete operation separately from FolderFolderName, so
             // setting one never changes the other.
             get { return _deleteFolderFolderName; }
             set { _deleteFolderFolderName = value; }
         }

         /// <summary>
         /// Delete OpportunityDossier Folder OpportunityDossier_FolderFolder Folder Folder Code attribute
         /// </summary>
         public String DeleteFolderFolderCode
         {
             get { return _deleteFolderFolderCode; }
             set { _deleteFolderFolderCode = value; }
         }

         #region Elements Initializers

        /// <summary>
        /// Performs initialization actions before initialization of the elements
        /// </summary>
        public override void OnBeforeInitializeElements() {
            // The base setup runs first so that anything it prepares exists before the screen code
            // below is added.
            base.OnBeforeInitializeElements();

            // When the screen is hosted inside another controller, the code goes on the parent's
            // list so the host collects it; AddIfNew keeps repeated initialization from adding
            // duplicates.
            if (ParentController != null)
                ParentController.IncludedScreenCodes.AddIfNew(AlneDex.BLTemplate.Services.Contracts.ScreenCodes.BusinessLine_Tendering_OpportunityDossier.BusinessLine.BusinessLine_Tendering_OpportunityDossierManagementBulkAction());
            else
                IncludedScreenCodes.AddIfNew(AlneDex.BLTemplate.Services.Contracts.ScreenCodes.BusinessLine_Tendering_OpportunityDossier.BusinessLine.BusinessLine_Tendering_OpportunityDossierManagementBulkAction());
        }

                 /// <summary>
         /// BreadCrumb element initializer
         /// </summary>
        public override void InitializeBreadCrumbElement() {
        	// Guards the build so the breadcrumb is created once per controller instance; later
        	// calls do nothing and reuse the existing object.
        	if (_breadcrumb == null) {
             			// Items are appended in this order: the current-screen label first, then
             			// the configuration link, then the work-area link, and that list order is
             			// the order the breadcrumb holds them in.
             			_breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
			{ MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagement.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
			// The current screen is a label, not a link, so it has no click trigger.
			label.Text = new StringValueWrapper("Opportunity Dossier Management");
			_breadcrumb._list.Add(label); }
			{ MVCViewLink link = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLink" };
			link.Text = new StringValueWrapper("Configuration Manager");
			// Clicking redirects to the Index action of the Marketplace controller in this
			// controller's area, under the BusinessLine release.
			link.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "Marketplace", ReleaseName = "BusinessLine" }); _breadcrumb._list.Add(link); }
			// These screen codes mirror the list returned by BreadCrumbAvailabledScreenCodes;
			// changing one without the other makes them disagree.
			_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
			{ { { MVCViewLink link = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLink" };
			link.Text = new StringValueWrapper(" Work Area");
			// Unlike the previous link, this target is in the fixed Common area under the
			// Marketplace release rather than AREA_NAME.
			link.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace" }); _breadcrumb._list.Add(link); }
			_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
			// ViewData is filled only inside the null guard, so it is set on the first build and
			// not refreshed by later calls.
			ViewData["breadcrumbKey"] = _breadcrumb;
			} }
        	}
        }

        /// <summary>
         /// Returns the list of available screen codes for the BreadCrumb
         /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes() {
            // Cached on first call; for example, every call after the first returns the same
            // two-entry list instance, so callers that modify it change what later callers see.
            if (availableScreenCodes == null) {
				availableScreenCodes = new List<String>();
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }

                                        /// <summary>
         /// Main Form Form Elements Initializer
         /// </summary>
        public virtual void InitializeMainFormElement() {
        	// Creates the form and its whole table subtree only on the first call; later calls
        	// leave the existing tree untouched.
        	if (_frmMainForm == null) {
             			_frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
			_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The table must be built before it is added, and the form field is already assigned
			// here, so the table can take it as its ParentElement.
			InitializeMainTableElement();
			_frmMainForm.ChildElements.Add(_tblMainTable);
			ViewData["frmMainForm"] = _frmMainForm;
			// Pressing Enter inside the form fires the element whose id GetId derives from
			// btnSearchButton, so Enter runs the search.
			_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
        	}
        }

                                /// <summary>
         /// Main Form Form Table Element Initializer
         /// </summary>
        public virtual void InitializeMainTableElement() {
        	if (_tblMainTable == null) {
             			// ParentElement reads _frmMainForm at this moment; calling this
             			// initializer directly before the form exists leaves the table's parent
             			// null.
             			_tblMainTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable", CssClass = "FormContainer" ,ParentElement = _frmMainForm};
			_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The three rows are initialized and appended in top, middle, bottom order, and that
			// sequence becomes their child order in the table.
			InitializeMainTableRowTopElement();
			_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
			InitializeMainTableRowMiddleElement();
			_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
			InitializeMainTableRowBottomElement();
			_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
        	}
        }

                                /// <summary>
         /// Main Form Form Table TopTableRow Element Initializer
         /// </summary>
        public virtual void InitializeMainTableRowTopElement() {
        	if (_tblMainTableTrRowTop == null) {
             			// The row's parent is taken from _tblMainTable, which
             			// InitializeMainTableElement has already assigned when it calls this
             			// method.
             			_tblMainTableTrRowTop = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowTop" ,ParentElement = _tblMainTable};
			// The row keeps its cells in a dedicated cell collection rather than in ChildElements
			// like the form and table.
			_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
			InitializeMainTableRowTopCell1Element();
			_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
        	}
        }

        /// <summary>
         /// Main Form Form Table TopTableRow Cell1TableCell Element Initializer
         /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element() {
        	// Same lazy pattern: the cell is created once and its children are built before being
        	// attached.
        	if (_tblMainTableTrRowTopTdCell1 == null) {
             			_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowTop_tdCell1" ,ParentElement = _tblMainTableTrRowTop};
			_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The top cell's only child is the perspective-folders element, which must be
			// initialized by this call before it is added.
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
        	}
        }

        #endregion
    }
}
