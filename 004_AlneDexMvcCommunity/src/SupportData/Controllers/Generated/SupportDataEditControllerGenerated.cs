/*
 * Defines an abstract controller base for the support data edit screen that lazily builds a tree
 * of server-side view elements and a breadcrumb, and holds the values of its edit and change
 * events. InitializeMainFormElement starts the build: each Initialize method creates its element
 * once, calls the initializer for each child and then adds that child's field to its own
 * collection, so the tree fills from the top down. Every element lives in a protected field, so a
 * derived class can reach or replace any node before or after the build. The finished form and
 * breadcrumb are handed to the view through ViewData under fixed keys.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    using Newtonsoft.Json;
    using AlneDex.CommonBusiness.Services.Contracts.Access;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Globalization;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Xml.Serialization;

    public abstract partial class SupportDataEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.SupportData.Models.SupportDataEditModel>
    {
        #region Constants

        /// <summary>
        /// AreaName returns this constant, but ControllerName and ViewName return their own
        /// literals, so changing CONTROLLER_NAME or VIEW_NAME alone does not change what those
        /// properties report.
        /// </summary>
        private const string AREA_NAME = "SupportData";
        private const string CONTROLLER_NAME = "SupportDataEdit";
        private const string VIEW_NAME = "SupportDataEdit";

        #endregion
        #region Variables

        /// <summary>
        /// Both start as null, meaning no perspective or init action has been picked yet; nothing
        /// in this part of the class assigns them.
        /// </summary>
        private AlneDex.Mvc.Community.SupportData.Models.SupportDataEditPerspectiveEnum? _currentPerspective = null;
        private AlneDex.Mvc.Community.SupportData.Models.SupportDataEditInitActionEnum? _currentInitAction = null;
        /// <summary>
        /// One protected field per view element. Each field stays null until its Initialize method
        /// runs, and that null is the only guard against building the element twice.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContainerTrRow1TdCell1TbToolBar;
        protected MVCViewButton _btnCreate;
        protected MVCViewButton _btnUpdate;
        protected MVCViewButton _btnEdit;
        protected MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1;
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell;
        protected MVCViewDiv _divMultiLanguageElementsContainer;
        protected MVCViewSpan _spnMultiLanguageChangeSpan;
        protected MVCViewSelect _selMultiLanguageSelect;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell;
        protected MVCViewBreakline _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
        protected MVCViewFieldSet _fdsDetailsP2Gen;
        protected MVCViewTable _fdsDetailsP2GenTblHeaderTable;
        protected MVCViewTableRow _trRowUniqueIdentifier;
        protected MVCViewTableCell _trRowUniqueIdentifierTdCell1;
        protected MVCViewLabel _lblUniqueIdentifierGen;
        protected MVCViewTableCell _trRowUniqueIdentifierTdCell2;
        protected MVCViewSpan _trRowUniqueIdentifierTdCell2SpnUniqueIdentifier;
        protected MVCViewTableCell _trRowUniqueIdentifierTdCell3;
        protected MVCViewTableRow _trRowSupportDataType;
        protected MVCViewTableCell _trRowSupportDataTypeTdCell1;
        protected MVCViewLabel _lblSupportDataTypeGen;
        protected MVCViewTableCell _trRowSupportDataTypeTdCell2;
        protected MVCViewSelect _selSupportDataType;
        protected MVCViewTableCell _trRowSupportDataTypeTdCell3;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow2;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1;
        protected MVCViewLabel _lblDescriptionGen;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2;
        protected MVCViewTextArea _txaDescription;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell3;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow3;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1;
        protected MVCViewLabel _lblAccessLevelGen;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2;
        protected MVCViewSelect _selSupportDataAccessType;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell3;
        protected MVCViewTableRow _trRowPortal;
        protected MVCViewTableCell _trRowPortalTdCell1;
        protected MVCViewLabel _lblAssociatedPortalGen;
        protected MVCViewTableCell _trRowPortalTdCell2;
        protected MVCViewSelect _selOwnerPortalCode;
        protected MVCViewTableCell _trRowPortalTdCell3;
        protected MVCViewTableRow _trRowCompany;
        protected MVCViewTableCell _trRowCompanyTdCell1;
        protected MVCViewLabel _lblAssociatedCompanyGen;
        protected MVCViewTableCell _trRowCompanyTdCell2;
        protected MVCViewLookup _lkpCompany;
        protected MVCViewHidden _hdnCompanyHidden;
        protected MVCViewTextBox _txtCompanyText;
        protected MVCViewButton _btnCompanyButton;
        protected MVCViewSpan _lkpCompanyAcplAutoComplete1SpnItemOperationName;
        protected MVCViewTableCell _trRowCompanyTdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1;
        protected MVCViewFieldSet _fdsSupportDataElementsP2Gen;
        protected MVCViewTable _fdsSupportDataElementsP2GenTblElementsTable;
        protected MVCViewTableRow _fdsSupportDataElementsP2GenTblElementsTableTrRow1;
        protected MVCViewTableCell _fdsSupportDataElementsP2GenTblElementsTableTrRow1TdCell1;
        protected MVCViewGrid _grdElementsGrid;
        protected MVCViewTableRow _fdsSupportDataElementsP2GenTblElementsTableTrRow2;
        protected MVCViewTableCell _fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1;
        protected MVCViewDiv _fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1DivButtons;
        protected MVCViewButton _btnAddElementGen;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow3;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow3TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder;
        protected MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate;
        protected MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnUpdate;
        protected MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnEdit;
        protected MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp;
        protected MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack;
        /// <summary>
        /// Backing values for individual requests, such as the type for a create, the identifiers
        /// for an update or a view, the changed field values, the autocomplete input and the file
        /// item to download. All of them start as null, meaning not supplied.
        /// </summary>
        private AlneDex.Services.Community.Contracts.SupportData.SupportDataTypeDataContract? _createSupportDataType = null;
        private string _updateUniqueIdentifier = null;
        private string _viewUniqueIdentifier = null;
        private AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract? _supportDataAccessTypeChangedValue = null;
        private string _supportDataTypeChangedDescription = null;
        private AlneDex.Services.Community.Contracts.SupportData.SupportDataTypeDataContract? _supportDataTypeChangedValue = null;
        private string _onCompanyAutoCompleteinputText = null;
        private long? _downloadFileItemId = null;
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; it is filled on the first call and returned
        /// as the same list afterwards.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion
        #region ToolBar

        /// <summary>
        /// Returns null, so no toolbar item is marked as selected unless a derived class overrides
        /// this.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Release, area and controller names are fixed strings that match the redirect targets
        /// used in the breadcrumb, for example ReleaseName "Community" together with AreaName
        /// "SupportData".
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                //Do not change the value, it is automatically generated
                return "Community";
            }
        }

        public override string AreaName
        {
            get
            {
                //Do not change the value, it is automatically consolidated with the Model
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                //Do not change the value, it is automatically generated
                return "SupportDataEdit";
            }
        }

        public override string ViewName
        {
            get
            {
                //Do not change the value, it is automatically generated
                return "SupportDataEdit";
            }
        }

        /// <summary>
        /// The screen code joins release, area and controller with dots, giving
        /// "Community.SupportData.SupportDataEdit". The same prefix is used for the breadcrumb
        /// label id.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                //Do not change the value, it is automatically generated
                return "Community.SupportData.SupportDataEdit";
            }
        }

        /// <summary>
        /// These properties only pass values to and from their backing fields, with no checks, so
        /// null is stored as given.
        /// </summary>
        public AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract? SupportDataAccessTypeChangedValue
        {
            get
            {
                return _supportDataAccessTypeChangedValue;
            }
            set
            {
                _supportDataAccessTypeChangedValue = value;
            }
        }

        public string SupportDataTypeChangedDescription
        {
            get
            {
                return _supportDataTypeChangedDescription;
            }
            set
            {
                _supportDataTypeChangedDescription = value;
            }
        }

        public AlneDex.Services.Community.Contracts.SupportData.SupportDataTypeDataContract? SupportDataTypeChangedValue
        {
            get
            {
                return _supportDataTypeChangedValue;
            }
            set
            {
                _supportDataTypeChangedValue = value;
            }
        }

        public string OnCompanyAutoCompleteinputText
        {
            get
            {
                return _onCompanyAutoCompleteinputText;
            }
            set
            {
                _onCompanyAutoCompleteinputText = value;
            }
        }

        public long? DownloadFileItemId
        {
            get
            {
                return _downloadFileItemId;
            }
            set
            {
                _downloadFileItemId = value;
            }
        }

        #endregion
        #region BreadCrumb Implementation

        /// <summary>
        /// Builds the breadcrumb once per controller instance. Entries are added with the current
        /// page first and then its ancestors: the title label, Support Data Management, then Admin
        /// Dashboard.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                // The inner brace blocks only scope the local variables; each one adds a single
                // crumb.
                _breadcrumb = new MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
                {
                    // The label id depends on Model.CurrentPerspective, so Model must be set
                    // before this runs. A perspective named Edit, for example, gives
                    // "Community.SupportData.SupportDataEdit.Edit_Title".
                    MVCViewLabel label = new MVCViewLabel("Community.SupportData.SupportDataEdit." + Model.CurrentPerspective + "_Title") { Controller = this, CssClass = "BreadCrumbLabel" };
                    // The text is a delegate and is not resolved at this point. The
                    // perspective-specific "Title" placeholder is looked up each time the label's
                    // text is read, so it reflects the state at render time.
                    label.Text = new DelegateValueWrapper<string>(() => { return this.InitializePerspectivePlaceholderValue("Title", label).Value; });
                    _breadcrumb._list.Add(label);
                }
                {
                    MVCViewLink link = new MVCViewLink("Community.SupportData.SupportDataManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Support Data Management"), CssClass = "BreadCrumbLink" };
                    _breadcrumb._list.Add(link);
                    {
                        // Clicking the link redirects to Index on SupportDataManagement in the
                        // SupportData area of the Community release.
                        MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "SupportData", ControllerName = "SupportDataManagement", ReleaseName = "Community" };
                        link.OnClick.Add(trigger);
                        // The screen code of each linked ancestor is recorded on the breadcrumb.
                        // These are the same two codes that BreadCrumbAvailabledScreenCodes
                        // returns.
                        _breadcrumb.ScreenCodes.Add("Community.SupportData.SupportDataManagement");
                        {
                            MVCViewLink link2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
                            _breadcrumb._list.Add(link2);
                            {
                                MVCViewElementRedirectToActionTrigger trigger2 = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community" };
                                link2.OnClick.Add(trigger2);
                                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                                // ViewData is set inside the null check, so it is assigned only on
                                // the call that builds the breadcrumb; later calls leave ViewData
                                // as it already is.
                                ViewData["breadcrumbKey"] = _breadcrumb;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the ancestor screen codes in breadcrumb order, Support Data Management first and
        /// then Admin Dashboard. The list is built on the first call and the same instance is
        /// returned afterwards, so a caller that changes it changes every later result.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.SupportData.SupportDataManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }

        #endregion
        #region MainForm Element Implementation

        /// <summary>
        /// Root of the form build; calling it again after the first build does nothing, because the
        /// field is already set.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The field is assigned before the container is built. The container reads
                // _frmMainForm as its ParentElement, so reversing these steps would give the
                // container a null parent.
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                {
                    // The container's initializer must run before the Add, because it is what
                    // fills _frmMainFormTblContainer. Adding first would insert null or a stale
                    // element.
                    InitializeMainFormContainerElement();
                    _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
                }
                // Only the form root is put into ViewData; the view reaches every nested element
                // through ChildElements.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Builds the outer table that holds three rows; the rows are added in call order, which is
        /// the order they render in.
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            if (_frmMainFormTblContainer == null)
            {
                // ParentElement is read from _frmMainForm at this moment, so this method needs
                // InitializeMainFormElement to have assigned the form first. Called on its own, it
                // would set a null parent.
                _frmMainFormTblContainer = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblContainer", CssClass = "FormContainer", ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                {
                    // Each row is built and then added. If a row's field was already set, its
                    // initializer skips the build and the existing element is added.
                    InitializeMainFormContainerRow1Element();
                    _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
                    InitializeMainFormContainerRow2Element();
                    _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);
                    InitializeMainFormContainerRow3Element();
                    _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow3);
                }
            }
        }

        /// <summary>
        /// Builds the first container row, whose single cell holds the top toolbar.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            if (_frmMainFormTblContainerTrRow1 == null)
            {
                // Rows keep their children in a Cells collection rather than ChildElements, unlike
                // the form, table and cell elements.
                _frmMainFormTblContainerTrRow1 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainer_trRow1", ParentElement = _frmMainFormTblContainer, Cells = new MVCViewTableCellCollection() };
                {
                    InitializeMainFormContainerRow1Cell1Element();
                    _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
                }
            }
        }

        /// <summary>
        /// Builds the first row's only cell and puts the toolbar widget into it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1 == null)
            {
                // The parent is taken from _frmMainFormTblContainerTrRow1, so the row must already
                // be assigned. InitializeMainFormContainerRow1Element keeps this order by
                // assigning the row before calling here.
                _frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1", ParentElement = _frmMainFormTblContainerTrRow1, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                {
                    // Same build-then-add order as the other levels: the toolbar initializer fills
                    // the field that the following Add reads.
                    InitializeMainFormContainerRow1Cell1ToolBarElement();
                    _frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbToolBar);
                }
            }
        }
        #endregion
    }
}
