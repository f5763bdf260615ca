/*
 * Builds the server-side element tree for a rides search-and-management screen and supplies the
 * named arguments its requests carry. Each Initialize method creates its element only once,
 * guarded by a null check on its field, sets Controller, Id and ParentElement, then calls the
 * initializer of each child and attaches it. InitializeMainFormElement drives this chain from the
 * form through the table and its three rows down to the first cell of the top row. The breadcrumb
 * is built by its own initializer, and both it and the form are placed in ViewData. The string
 * properties hold per-request values such as folder names and codes and ride identifiers.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community.Rides.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using System;

/*
 * THIS FILE IS GENERATED. ANY CHANGES DONE ON IT WILL BE OVERRIDEN NEXT TIME THE FILE IS GENERATED.
 * TO OVERRIDE THE CODE GENERATED IN THIS FILE, YOU MUST USE PARTIAL CLASS AND OVERRIDE THE METHODS TO CHANGE THE CODE THAT IS GENERATED.
 * THE PARTIAL CLASS MUST INHERIT OUR CONTROLLER CLASS.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {


        /// <summary>
        /// The returned value is the first segment of the screen codes registered below, for
        /// example "BusinessLine.Tendering.PublicOperationsRidesManagementBulkAction".
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }



        /// <summary>
        /// The returned value also appears inside this screen's codes and its breadcrumb label key,
        /// so these strings should stay consistent.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return "PublicOperationsRidesManagement";
            }
        }

        /// <summary>
        /// Values taken from Model are turned into strings when the collection is built, while
        /// form-element values are lambdas that read their field only when invoked, so those
        /// elements need not exist yet. startIndex and startIdx both carry Model.StartIndex, and
        /// endIndex and endIdx both carry Model.EndIndex. displayAdvancedParams is a jQuery
        /// expression rather than a server value and is the only argument marked AvoidEncode. For
        /// orderParam, Model.SearchCriteria.Value is cast to the generated query-parameters model:
        /// a value of another type throws InvalidCastException, and a null value throws when
        /// OrderParam is read.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "perspective", Value = (new StringValueWrapper(Model.CurrentPerspective.ToString()))}, new MVCViewArgument() {Name = "initAction", Value = (new StringValueWrapper(Model.InitAction.ToString()))}, new MVCViewArgument() {Name = "allWords2Search", Value = (new MVCViewFormElementArgumentValue() {Element = (()=>_txtAllWords2SearchAdvanced)})}, new MVCViewArgument() {Name = "pageNumber", Value = (new StringValueWrapper(Model.PageNumber.ToString()))}, new MVCViewArgument() {Name = "startIndex", Value = (new StringValueWrapper(Model.StartIndex.ToString()))}, new MVCViewArgument() {Name = "startIdx", Value = (new StringValueWrapper(Model.StartIndex.ToString()))}, new MVCViewArgument() {Name = "endIndex", Value = (new StringValueWrapper(Model.EndIndex.ToString()))}, new MVCViewArgument() {Name = "endIdx", Value = (new StringValueWrapper(Model.EndIndex.ToString()))}, new MVCViewArgument() {Name = "currentPagingStyle", Value = (new StringValueWrapper(Model.CurrentPagingStyle.ToString()))}, new MVCViewArgument() {Name = "displayAdvancedParams", Value = (new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}), AvoidEncode = true}, new MVCViewArgument() {Name = "orderParam", Value = (new StringValueWrapper(((AlneDex.Mvc.Community.Rides.Models.Generated.PublicOperationRidesSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.ToString()))}, new MVCViewArgument() {Name = "searchExecuted", Value = (new StringValueWrapper(Model.SearchExecuted.ToString()))}, new MVCViewArgument() {Name = "publicOperationName", Value = (new MVCViewFormElementArgumentValue() {Element = (()=>_txtPublicOperationName)})}, new MVCViewArgument() {Name = "pOCompanyCode", Value = (new MVCViewFormElementArgumentValue() {Element = (()=>_hdnPOCompanyCodeHidden)})}, new MVCViewArgument() {Name = "pOCompanyCodeText", Value = (new MVCViewFormElementArgumentValue() {Element = (()=>_txtPOCompanyCodeText)})}, new MVCViewArgument() {Name = "name", Value = (new MVCViewFormElementArgumentValue() {Element = (()=>_txtName)})}, new MVCViewArgument() {Name = "description", Value = (new MVCViewFormElementArgumentValue() {Element = (()=>_txtDescription)})}, new MVCViewArgument() {Name = "publishDateFrom", Value = (new MVCViewFormElementArgumentValue() {Element = (()=>_dtmbPublishDateFrom)})}, new MVCViewArgument() {Name = "publishDateTo", Value = (new MVCViewFormElementArgumentValue() {Element = (()=>_dtmbPublishDateTo)})}, new MVCViewArgument() {Name = "rideCompanyCode", Value = (new MVCViewFormElementArgumentValue() {Element = (()=>_hdnRideCompanyCodeHidden)})}, new MVCViewArgument() {Name = "rideCompanyCodeText", Value = (new MVCViewFormElementArgumentValue() {Element = (()=>_txtRideCompanyCodeText)})}, new MVCViewArgument() {Name = "categoryCode", Value = (new MVCViewFormElementArgumentValue() {Element = (()=>_hdnCategoryCodeHidden)})}});
        }

        /// <summary>
        /// Names the master layout, "Dashboard", that this screen is rendered inside.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "Dashboard";
            }
        }

        /// <summary>
        /// Root of the element tree; it stays null until InitializeMainFormElement runs, and the
        /// table initializer reads it as its parent.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblMainTable;

        protected MVCViewTableRow _tblMainTableTrRowTop;

        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// Toolbar whose items are typed by PerpectiveFoldersEnum, placed in the only cell of the
        /// top row.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        /// <summary>
        /// Middle row of the main table, filled by InitializeMainTableRowMiddleElement before it is
        /// attached.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddle;












        /// <summary>
        /// Bottom row of the main table, filled by InitializeMainTableRowBottomElement and attached
        /// last.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottom;


        /// <summary>
        /// Plain backing field with no validation; null until something assigns it.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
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

        /// <summary>
        /// This name and FolderFolderCode form a pair for the folder being handled; both are plain
        /// pass-through storage.
        /// </summary>
        private string _folderFolderName;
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

        private string _folderFolderCode;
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

        /// <summary>
        /// Same pass-through pattern as the folder pair, for the folder being deleted.
        /// </summary>
        private string _deleteFolderFolderName;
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

        private string _deleteFolderFolderCode;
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
        /// The ride-detail, ride-view and request-ride identifiers are stored separately, so each
        /// action reads its own value.
        /// </summary>
        private string _rideDetailRideUniqueIdentifier;
        public string RideDetailRideUniqueIdentifier
        {
            get
            {
                return _rideDetailRideUniqueIdentifier;
            }
            set
            {
                _rideDetailRideUniqueIdentifier = value;
            }
        }

        private string _rideViewRideUniqueIdentifier;
        public string RideViewRideUniqueIdentifier
        {
            get
            {
                return _rideViewRideUniqueIdentifier;
            }
            set
            {
                _rideViewRideUniqueIdentifier = value;
            }
        }

        private string _requestRideRideUniqueIdentifier;
        public string RequestRideRideUniqueIdentifier
        {
            get
            {
                return _requestRideRideUniqueIdentifier;
            }
            set
            {
                _requestRideRideUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// The base hook runs first, then the bulk-action screen code is recorded. It goes on the
        /// parent controller when this controller is nested and on this one otherwise, so the code
        /// reaches the outermost list. AddIfNew keeps repeated calls from adding duplicates.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            if (ParentController != null)
            {
                ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.PublicOperationsRidesManagementBulkAction");
            }
            else
            {
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.PublicOperationsRidesManagementBulkAction");
            }
        }

        /// <summary>
        /// Runs its body only when _breadcrumb is null. The entries are added in this order: the
        /// current screen's label, the "Configuration Manager" link and the " Work Area" link.
        /// Because the ViewData store sits inside the null check, later calls neither rebuild the
        /// breadcrumb nor write it to ViewData again.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if ((_breadcrumb == null))
            {

                // The element is constructed with null and has its Controller and Id set
                // afterwards, the same pattern every element in this class follows.
                MVCViewBreadCrumb tmp2 = (_breadcrumb = new MVCViewBreadCrumb(null));
                tmp2.Id = "breadcrumb";
                tmp2.Controller = this;
                tmp2._list = new System.Collections.Generic.List<MVCViewElement>();

                MVCViewLabel tmp6, tmp7;
                // The chained assignment makes tmp6, tmp7 and breadcrumbLabel refer to the same
                // label, so the Controller and CssClass set through the temporaries apply to the
                // added label.
                MVCViewLabel breadcrumbLabel = tmp7 = tmp6 = new MVCViewLabel("BusinessLine.Tendering.PublicOperationsRidesManagement.BreadCrumb"); tmp6.Controller = this; tmp7.CssClass = "BreadCrumbLabel";
                breadcrumbLabel.Text = new StringValueWrapper("Public Operations Rides Management");
                _breadcrumb._list.Add(breadcrumbLabel);

                MVCViewLink tmp12, tmp13, tmp14;
                // The link text is "Configuration Manager" even though the key and target refer to
                // Marketplace; the key is separate from what is displayed.
                MVCViewLink breadcrumb_Common_MarketplaceLink = tmp14 = tmp13 = tmp12 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb"); tmp13.Controller = this; tmp12.Text = new StringValueWrapper("Configuration Manager"); tmp14.CssClass = "BreadCrumbLink";
                _breadcrumb._list.Add(breadcrumb_Common_MarketplaceLink);

                // Clicking the link redirects to the Index action of the Marketplace controller in
                // the Tendering area under the BusinessLine release.
                MVCViewElementRedirectToActionTrigger tmp15 = new MVCViewElementRedirectToActionTrigger() {Controller=this, ActionName = "Index", AreaName = "Tendering", ControllerName = "Marketplace", ReleaseName = "BusinessLine"};
                breadcrumb_Common_MarketplaceLink.OnClick.Add(tmp15);
                // This screen code matches the first entry returned by
                // BreadCrumbAvailabledScreenCodes.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                {
                    {
                        MVCViewLink tmp20, tmp21, tmp22;
                        // The displayed text starts with a space, " Work Area"; the link points to
                        // the Common area's WorkArea controller in the Marketplace release.
                        MVCViewLink breadcrumb_Common_WorkAreaLink = tmp22 = tmp21 = tmp20 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb"); tmp21.Controller = this; tmp20.Text = new StringValueWrapper(" Work Area"); tmp22.CssClass = "BreadCrumbLink";
                        _breadcrumb._list.Add(breadcrumb_Common_WorkAreaLink);

                        MVCViewElementRedirectToActionTrigger tmp23 = new MVCViewElementRedirectToActionTrigger() {Controller=this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace"};
                        breadcrumb_Common_WorkAreaLink.OnClick.Add(tmp23);
                        _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                    }

                    // The breadcrumb is published under "breadcrumbKey", separately from the
                    // form's ViewData entry.
                    ViewData["breadcrumbKey"] = _breadcrumb;
                }

            }

        }

        /// <summary>
        /// Filled lazily on the first call and reused afterwards, so every caller receives the same
        /// list instance and any change made to it persists.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((availableScreenCodes == null))
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Builds the form once, stores it in ViewData under "frmMainForm" and binds the Enter key
        /// to the element whose id comes from GetId("btnSearchButton").
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((_frmMainForm == null))
            {
                // _frmMainForm must be assigned before InitializeMainTableElement runs, because
                // the table takes it as its ParentElement.
                var tmp2 = (_frmMainForm = new MVCViewForm(null));
                tmp2.Controller = this;
                tmp2.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
                // The trigger is added only on the first build, so repeated calls do not stack
                // multiple Enter-key handlers.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }

        }

        /// <summary>
        /// Builds the table once and adds the top, middle and bottom rows in that order, each
        /// initialized just before it is attached.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if ((_tblMainTable == null))
            {

                var tmp7 = (_tblMainTable = new MVCViewTable(null));
                tmp7.Controller = this;
                tmp7.Id = "tblMainTable";
                tmp7.CssClass = "FormContainer";
                // If this method runs before InitializeMainFormElement, _frmMainForm is still null
                // and the table gets a null parent.
                tmp7.ParentElement = _frmMainForm;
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
        /// Builds the top row, which holds a single cell. Rows keep their cells in Cells, whereas
        /// the table and form use ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if ((_tblMainTableTrRowTop == null))
            {

                var tmp7 = (_tblMainTableTrRowTop = new MVCViewTableRow(null));
                tmp7.Controller = this;
                tmp7.Id = "tblMainTable_trRowTop";
                tmp7.ParentElement = _tblMainTable;
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }

        }

        /// <summary>
        /// Builds the only cell of the top row and places the perspective-folders toolbar inside
        /// it.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if ((_tblMainTableTrRowTopTdCell1 == null))
            {

                var tmp7 = (_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null));
                tmp7.Controller = this;
                tmp7.Id = "tblMainTable_trRowTop_tdCell1";
                tmp7.ParentElement = _tblMainTableTrRowTop;
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The toolbar initializer runs before the Add, so the field is expected to be set
                // at that point; if the initializer leaves it null, a null entry is added.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }

        }
    }
}
