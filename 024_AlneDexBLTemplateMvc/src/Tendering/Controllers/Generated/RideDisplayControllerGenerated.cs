/*
 * Builds, on demand, the view-element tree and breadcrumb for the ride display screen of the
 * Tendering area, plus the constant identity strings the base controller reads. Each
 * Initialize…Element method creates its element only while the backing field is null. It then sets
 * the controller, id and parent, creates the child collection, calls the initializers of its
 * children and adds them in order. Calling InitializeMainFormElement therefore builds the whole
 * form subtree once, and later calls reuse it. The finished breadcrumb and form are published in
 * ViewData under "breadcrumbKey" and "frmMainForm".
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.MvcClient;
    using AlneDex.DataSheetManager.Common;
    using AlneDex.DataSheetManager.DataSheet.Controllers;
    using AlneDex.DataSheetManager.DataSheet.Models;
    using AlneDex.ReferenceData.Client;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    
    [ExecutableCodeAttribute(@"
                    BLTemplateMVCAssistWithReferenceData --MethodName Initialize --SideMenuItemName RideDisplay --Pluralized RideDisplays --CommandsRevision E
                ")]
    public abstract partial class RideDisplayControllerGenerated
        : BusinessLineControllerBase<RideDisplayModel>
    {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "RideDisplay";
        private const string VIEW_NAME = "RideDisplay";
        private RideDisplayPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Fields holding the elements of the view tree: null means the element has not been built
        /// yet, and every initializer tests its own field before creating anything, so each element
        /// is created at most once per controller instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        /// <summary>
        /// Toolbar shown in the first row of the main table; the row-1 cell adds whatever this
        /// field holds right after InitializeToolBarElement returns, so that call has to assign it.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
        protected MVCViewButton _tbToolBarBtnPreviousStep;
        protected MVCViewButton _btnPrint;
        protected MVCViewButton _tbToolBarBtnDorviFen;
        protected MVCViewButton _tbToolBarBtnClosePopUp;
        protected MVCViewLink _tbToolBarLnkBack;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
        protected MVCViewSpan _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
        protected MVCViewStepsPlaceHolder _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        /// <summary>
        /// Second toolbar with the same set of buttons and back link as the first one, declared for
        /// the third row of the main table.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
        protected MVCViewButton _tbToolBarPlaceHolderBtnPreviousStep;
        protected MVCViewButton _tbToolBarPlaceHolderBtnPrint;
        protected MVCViewButton _tbToolBarPlaceHolderBtnDorviFen;
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewLink _tbToolBarPlaceHolderLnkBack;
        /// <summary>
        /// Step manager and its three steps (general information, questionnaire, attachments) with
        /// the controls each step holds.
        /// </summary>
        protected MVCViewStepManager _stpmStepManager;
        protected MVCViewStep _stpGeneralInfo;
        protected MVCViewTable _stpGeneralInfoTblContainer;
        protected MVCViewTableRow _stpGeneralInfoTblContainerTrRow1;
        protected MVCViewTableCell _stpGeneralInfoTblContainerTrRow1TdCell1;
        protected MVCViewFieldSet _fdsHeaderP2Gen;
        protected MVCViewTable _fdsHeaderP2GenTblHeaderTable;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow1;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1;
        protected MVCViewLabel _lblPublicOperation;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;
        protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPublicOperation;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow2;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1;
        protected MVCViewLabel _lblOperationOwner;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2;
        protected MVCViewContentZone _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2CtzBusinessCard;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow3;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1;
        protected MVCViewLabel _lblRideName;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2;
        protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnRideName;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow4;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1;
        protected MVCViewLabel _lblPublishBy;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2;
        protected MVCViewContentZone _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2CtzBusinessCard;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow5;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1;
        protected MVCViewLabel _lblPublishDate;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2;
        protected MVCViewDateTimeBox _dtmbPublishDatedtb;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow5TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow6;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1;
        protected MVCViewLabel _lblAccessStatus;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2;
        protected MVCViewSpan _spnAccessStatusSpan;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow6TdCell3;
        protected MVCViewStep _stpQuestionnaireStep;
        /// <summary>
        /// Embeds the data sheet manager controller and its model into the questionnaire step,
        /// typed with this screen's RideDisplayModel.
        /// </summary>
        protected MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, RideDisplayModel> _incQuestionnaire;
        protected MVCViewStep _stpAttachments;
        protected MVCViewFieldSet _fdsAttachmentsP3Gen;
        protected MVCViewGrid _grdGridAttachments;
        protected MVCViewDiv _fdsAttachmentsP3GenDivButtons;
        protected MVCViewButton _btnDownloadSelectedGen;
        protected MVCViewButton _btnDownloadAllGen;
        private string _viewRideUniqueIdentifier;
        /// <summary>
        /// Backing field of DownloadDocumentDocumentId.
        /// </summary>
        private long? _downloadDocumentDocumentId;
        
        /// <summary>
        /// The base version reports no selected toolbar item by returning null; a derived
        /// controller can override it to return a ToolBarEnum value.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }
        
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Returns the literal "RideDisplay" rather than CONTROLLER_NAME, so changing that constant
        /// alone does not change this value.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return "RideDisplay";
            }
        }
        
        public override string ViewName
        {
            get
            {
                return "RideDisplay";
            }
        }
        
        /// <summary>
        /// Joins release, area and controller with dots: "BusinessLine" + "Tendering" +
        /// "RideDisplay" gives this value, and the breadcrumb label id is built on the same prefix.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.RideDisplay";
            }
        }
        
        /// <summary>
        /// Plain get/set over _downloadDocumentDocumentId with no validation; null is stored and
        /// returned as is.
        /// </summary>
        [ExecutableCodeAttribute(@"
                    BLTemplateMVCAssistWithReferenceData --MethodName DownloadDocument --SideMenuItemName RideDisplay --Pluralized RideDisplays --CommandsRevision E
                ")]
        public long? DownloadDocumentDocumentId
        {
            get
            {
                return _downloadDocumentDocumentId;
            }
            set
            {
                _downloadDocumentDocumentId = value;
            }
        }
        
        
        /// <summary>
        /// Builds the breadcrumb only when the base field _breadcrumb is still null, so it is
        /// assembled once per controller instance. Entries are added in this order: the current
        /// screen's title label, then links to PublicOperationsRidesManagement, Marketplace and
        /// WorkArea. Each link appends its screen code to ScreenCodes in that same order.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb();
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                _breadcrumb._list = new List<MVCViewElement>();
                {
                    // The label id is the screen code followed by the current perspective and
                    // "_Title": a perspective value P gives
                    // "BusinessLine.Tendering.RideDisplay.P_Title". Model must already be set when
                    // this runs.
                    MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.RideDisplay." + Model.CurrentPerspective + "_Title") { Controller = this, CssClass = "BreadCrumbLabel" };
                    // The text is a delegate, so InitializePerspectivePlaceholderValue runs each
                    // time the wrapper is read rather than now. If that call returns null, the ?.
                    // operator makes the text null instead of throwing.
                    label.Text = new DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", label)?.Value);
                    _breadcrumb._list.Add(label);
                }
                {
                    MVCViewLink element;
                    _breadcrumb._list.Add(element = new MVCViewLink("BusinessLine.Tendering.PublicOperationsRidesManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Public Operations Rides Management"), CssClass = "BreadCrumbLink" });
                    // Clicking redirects to the Index action of PublicOperationsRidesManagement in
                    // the same release and area as this screen.
                    element.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Tendering", ControllerName = "PublicOperationsRidesManagement", ReleaseName = "BusinessLine" });
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.PublicOperationsRidesManagement");
                    {
                        {
                            MVCViewLink element1;
                            _breadcrumb._list.Add(element1 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Configuration Manager"), CssClass = "BreadCrumbLink" });
                            element1.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Tendering", ControllerName = "Marketplace", ReleaseName = "BusinessLine" });
                            _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                            {
                                {
                                    {
                                        MVCViewLink element2;
                                        _breadcrumb._list.Add(element2 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this, Text = new StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink" });
                                        // Unlike the two links above, this one targets another
                                        // release and area: the Index action of WorkArea in
                                        // release "Marketplace", area "Common".
                                        element2.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace" });
                                        _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                                        // Published only after all entries are added and only on
                                        // the first build; a second call finds _breadcrumb set and
                                        // skips this assignment.
                                        ViewData["breadcrumbKey"] = _breadcrumb;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lazily built cache returned by BreadCrumbAvailabledScreenCodes.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Returns the same list instance on every call, so a caller that changes it changes what
        /// later calls see. It holds the three screen codes of the breadcrumb links, in link order,
        /// without the current screen.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.PublicOperationsRidesManagement");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Root of the form tree. _frmMainForm is assigned before
        /// InitializeMainFormMainTableElement runs because that method reads it as the table's
        /// parent. The table is added only after its initializer returns, so the field is set by
        /// then.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Builds the main table with its three rows, added in order row 1, row 2, row 3. The row-1
        /// cell holds the top toolbar. The fields declare row 2 for the action title span and the
        /// steps placeholder and row 3 for the second toolbar.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new MVCViewTable();
                _frmMainFormTblMainTable.Controller = this;
                // Ids are the parent's id plus an underscore and the element's short name, e.g.
                // "frmMainForm_tblMainTable_trRow1_tdCell1" for the first cell of row 1.
                _frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
                _frmMainFormTblMainTable.CssClass = "FormContainer";
                // Reads _frmMainForm at this moment. If this method is called before
                // InitializeMainFormElement, the parent stays null for good, because the null
                // guard stops the table from being built again.
                _frmMainFormTblMainTable.ParentElement = _frmMainForm;
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
            }
        }
        
        /// <summary>
        /// Row 1 has exactly one cell; it uses a table-cell collection rather than the general
        /// child-element collection used by the table and form.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow1 == null)
            {
                _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow();
                _frmMainFormTblMainTableTrRow1.Controller = this;
                _frmMainFormTblMainTableTrRow1.Id = "frmMainForm_tblMainTable_trRow1";
                _frmMainFormTblMainTableTrRow1.ParentElement = _frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// The single cell of row 1, which holds the top toolbar. The toolbar is built first and
        /// then added as the cell's only child.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow1_tdCell1";
                _frmMainFormTblMainTableTrRow1TdCell1.ParentElement = _frmMainFormTblMainTableTrRow1;
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolBarElement();
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_tbToolBar);
            }
        }
    }
}
