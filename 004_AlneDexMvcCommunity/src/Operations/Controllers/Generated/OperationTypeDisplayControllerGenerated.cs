/*
 * Builds, on demand, the tree of view elements for the Operation Type Detail screen in the
 * Community Operations area and hands the root elements to the view through ViewData.
 * InitializeMainFormElement is the entry point. It creates the form, then calls
 * InitializeMainTableElement, which builds three rows in turn, and each row initializer builds its
 * own cells and widgets. Every initializer creates its element only while the backing field is
 * still null, and it sets Controller, Id and ParentElement before building its children, so each
 * element is built once per controller instance. The breadcrumb is built separately and also
 * stored in ViewData, and the virtual methods let a derived partial class replace any branch of
 * the tree.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Paging;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.CommonLibrary.Translator.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;

    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;

    using AlneDex.Archive.Client;
    using AlneDex.CertificateValidator.Client;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Filters;
    using AlneDex.Mvc.Community.Operations.Models;

    #endregion  Using Directives


    public abstract partial class OperationTypeDisplayControllerGenerated : CommunityControllerBase<OperationTypeDisplayModel>
    {
        #region Constants

        private const string AREA_NAME = "Operations";
        private const string CONTROLLER_NAME = "OperationTypeDisplay";
        private const string VIEW_NAME = "OperationTypeDisplay";
        #endregion Constants;

        #region Fields

        /// <summary>
        /// Nullable perspective for the screen; it is left unset by every method shown here.
        /// </summary>
        private OperationTypeDisplayPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Root form of the screen; it stays null until InitializeMainFormElement runs, and that
        /// method then stores it in ViewData under "frmMainForm".
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        /// <summary>
        /// Layout table directly under the form; its three rows hold the top toolbar, the steps
        /// placeholder and the bottom toolbar, in that order.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRow1TdCell1;

        /// <summary>
        /// Top toolbar, with a Back link on the left and the previous-step, DorviFen and
        /// close-pop-up buttons on the right.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _tblMainTableTrRow1TdCell1TbToolBar;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRow1TdCell1TbToolBarLnkBack;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRow2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRow2TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepsPlaceHolder _stphStepPlace;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRow3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRow3TdCell1;

        /// <summary>
        /// Second toolbar in row three, with the same four kinds of items as the top toolbar but
        /// held in separate fields, so the two toolbars never share element instances.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _tblMainTableTrRow3TdCell1TbToolBarPlaceholder;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack;

        /// <summary>
        /// Step manager and the general-information step it contains; the steps are rendered into
        /// the _stphStepPlace placeholder of row two.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager _stpmStepManager;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep _stpGeneralInformation;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblContentTableGeneralInformationArea;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContentTableGeneralInformationAreaTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContentTableGeneralInformationAreaTrRow1TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnGeneralInformationGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContentTableGeneralInformationAreaTrRow2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContentTableGeneralInformationAreaTrRow2TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsBOGeneralInformationP2Gen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsBOGeneralInformationP2GenTblHeaderTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsBOGeneralInformationP2GenTblHeaderTableTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBusinessOperationTypeRefGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtReference;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsBOGeneralInformationP2GenTblHeaderTableTrRow2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBusinessOperationTypeNameGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtNameGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBusinessOperationTypeDescriptiGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDescriptionGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsConfigurationOptionsP2Gen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsConfigurationOptionsP2GenTblHeaderTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsConfigurationOptionsP2GenTblHeaderTableTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsMarketsSelectionTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsMarketsSelectionTableTblMarketsTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsMarketsSelectionTableTblMarketsTableTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1;

        /// <summary>
        /// Add/remove list for choosing markets, placed in the markets field set inside the
        /// configuration options.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList _arlMarkets;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsConfigurationOptionsP2GenTblHeaderTableTrRow2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsPortalsSelectionTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsPortalsSelectionTableTblPortalsTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsPortalsSelectionTableTblPortalsTableTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1;

        /// <summary>
        /// Add/remove list for choosing portals, in the portals field set below the markets one.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList _arlPortals;

        #endregion Fields;

        #region Properties

        /// <summary>
        ///     Gets the name with which the controller is registered
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // Same release literal that the breadcrumb triggers and the toolbar use, so all of
                // them resolve within the one release.
                return "Community";
            }
        }

        /// <summary>
        ///     Gets the name of the area in which the controller exists
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        ///     Gets the name of the controller, this points to the controller alias
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        ///     Gets the name of the view associated with the controller
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        ///     Gets the ScreenCode associated with the Page
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Screen code built as release, area and controller name; the breadcrumb label id
                // below uses it as its prefix.
                return "Community.Operations.OperationTypeDisplay";
            }
        }

        /// <summary>
        /// Optional id for the record on display, backed by _indexId; null means no id has been
        /// set.
        /// </summary>
        public long? IndexId
        {
            get
            {
                return _indexId;
            }

            set
            {
                _indexId = value;
            }
        }

        #endregion Properties;

        #region Methods

        /// <summary>
        /// When overriden populates the BreadCrumb UI Element
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The whole breadcrumb is built only on the first call; later calls do nothing and do
            // not store it in ViewData again.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null);
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                // The nested braces only scope the locals; items go into _list in the order
                // current page label, management link, admin dashboard link, so the current page
                // comes first and its ancestors follow.
                _breadcrumb._list = new List<MVCViewElement>();
                {
                    MVCViewLabel lbl_ = new MVCViewLabel("Community.Operations.OperationTypeDisplay.BreadCrumb");
                    lbl_.Controller = this;
                    lbl_.CssClass = "BreadCrumbLabel";
                    // The current page is shown as a plain label with no trigger, so it cannot be
                    // clicked.
                    lbl_.Text = new StringValueWrapper("Operation Type Detail");
                    _breadcrumb._list.Add(lbl_);
                    {
                        MVCViewLink lnk_ = new MVCViewLink("Community.Operations.OperationTypeManagement.BreadCrumb");
                        lnk_.Controller = this;
                        lnk_.Text = new StringValueWrapper("Business Operation Types Management");
                        lnk_.CssClass = "BreadCrumbLink";
                        _breadcrumb._list.Add(lnk_);
                        {
                            // Clicking the link redirects to the Index action of
                            // OperationTypeManagement in the Operations area of the Community
                            // release.
                            MVCViewElementRedirectToActionTrigger trg_ = new MVCViewElementRedirectToActionTrigger();
                            trg_.Controller = this;
                            trg_.ActionName = "Index";
                            trg_.AreaName = "Operations";
                            trg_.ControllerName = "OperationTypeManagement";
                            trg_.ReleaseName = "Community";
                            lnk_.OnClick.Add(trg_);
                            // Each linked screen's code is recorded in ScreenCodes next to its
                            // link; the page's own screen code is never added.
                            _breadcrumb.ScreenCodes.Add("Community.Operations.OperationTypeManagement");
                            {
                                MVCViewLink lnk_1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb");
                                lnk_1.Controller = this;
                                lnk_1.Text = new StringValueWrapper("Admin Dashboard");
                                lnk_1.CssClass = "BreadCrumbLink";
                                _breadcrumb._list.Add(lnk_1);
                                {
                                    // Second redirect trigger, to Index on AdminDashboard in the
                                    // Common area, for the outermost breadcrumb link.
                                    MVCViewElementRedirectToActionTrigger trg_1 = new MVCViewElementRedirectToActionTrigger();
                                    trg_1.Controller = this;
                                    trg_1.ActionName = "Index";
                                    trg_1.AreaName = "Common";
                                    trg_1.ControllerName = "AdminDashboard";
                                    trg_1.ReleaseName = "Community";
                                    lnk_1.OnClick.Add(trg_1);
                                    _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                                    // ViewData is set only after all three items are added, so the
                                    // view never sees a partly built breadcrumb.
                                    ViewData["breadcrumbKey"] = _breadcrumb;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the screen codes the breadcrumb links to, building the list on the first call
        /// and reusing it afterwards.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // This list is kept apart from _breadcrumb.ScreenCodes and holds the same two
                // codes, so a change to a breadcrumb link has to be made in both places.
                availableScreenCodes.Add("Community.Operations.OperationTypeManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Entry point for the form tree; call it rather than a child initializer, because children
        /// read their parent fields when they are created.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form is assigned before InitializeMainTableElement runs so the table's
                // ParentElement picks it up. If the table were built first, its parent would stay
                // null, and the null check would then stop it from ever being rebuilt.
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Builds the layout table and its three rows; the order in which the rows are added is the
        /// order they render.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable(null);
                _tblMainTable.Controller = this;
                _tblMainTable.Id = "tblMainTable";
                _tblMainTable.CssClass = "FormContainer";
                // The parent is read from _frmMainForm at this moment, so it is null when this
                // method is called before the form exists.
                _tblMainTable.ParentElement = _frmMainForm;
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRow1Element();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRow1);
                InitializeMainTableRow2Element();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRow2);
                InitializeMainTableRow3Element();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRow3);
            }
        }

        /// <summary>
        /// Builds the first row, which holds a single cell for the top toolbar.
        /// </summary>
        public virtual void InitializeMainTableRow1Element()
        {
            if (_tblMainTableTrRow1 == null)
            {
                _tblMainTableTrRow1 = new MVCViewTableRow(null);
                _tblMainTableTrRow1.Controller = this;
                _tblMainTableTrRow1.Id = "tblMainTable_trRow1";
                _tblMainTableTrRow1.ParentElement = _tblMainTable;
                // Rows keep their cells in a Cells collection rather than ChildElements.
                _tblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRow1Cell1Element();
                _tblMainTableTrRow1.Cells.Add(_tblMainTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Builds the cell that holds the top toolbar, with the row created above as its parent.
        /// </summary>
        public virtual void InitializeMainTableRow1Cell1Element()
        {
            if (_tblMainTableTrRow1TdCell1 == null)
            {
                _tblMainTableTrRow1TdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRow1TdCell1.Controller = this;
                _tblMainTableTrRow1TdCell1.Id = "tblMainTable_trRow1_tdCell1";
                _tblMainTableTrRow1TdCell1.ParentElement = _tblMainTableTrRow1;
                _tblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRow1Cell1ToolBarElement();
                _tblMainTableTrRow1TdCell1.ChildElements.Add(_tblMainTableTrRow1TdCell1TbToolBar);
            }
        }

        /// <summary>
        /// Builds the top toolbar and its items, then hands the finished widget to
        /// OnPageToolBarInitialize.
        /// </summary>
        public virtual void InitializeMainTableRow1Cell1ToolBarElement()
        {
            if (_tblMainTableTrRow1TdCell1TbToolBar == null)
            {
                _tblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRow1_tdCell1_tbToolBar",
                    ParentElement = _tblMainTableTrRow1TdCell1,
                    DefaultSelected = ToolBarEnum.Back,
                    Selected = () =>
                    {
                        return GetToolBarSelectedItem();
                    },
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    }
                };
                // The Back link is built and added to LeftElements before the script below, which
                // refers to it by id.
                _tblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRow1Cell1ToolBarBackElement();
                _tblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_tblMainTableTrRow1TdCell1TbToolBarLnkBack);
                // The script hides the Back link when the browser history has only one entry,
                // meaning there is no earlier page. The selector must match the Id given to the
                // back link, so renaming either breaks the hiding.
                _tblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) {Content = "<script> if(history.length == 1) $('#tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"});
                // Right-side items are added in the order previous step, DorviFen, close pop-up,
                // and that order is their display order.
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeMainTableRow1Cell1ToolBarPreviousStepElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep);
                InitializeMainTableRow1Cell1ToolBarDorviFenElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen);
                InitializeMainTableRow1Cell1ToolBarClosePopUpElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                // The hook runs last, so it sees the toolbar with all left and right items and the
                // script already in place.
                OnPageToolBarInitialize(_tblMainTableTrRow1TdCell1TbToolBar);
            }
        }

        /// <summary>
        /// Protected method that discovers the currently selected ToolBarItem
        /// in the main toolbar
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            // Returns null on every call, so no item is chosen here; a derived class overrides
            // this to select one.
            return default(ToolBarEnum?);
        }

        #endregion Methods;

        #region Fields

        /// <summary>
        /// Backing field for IndexId; it defaults to null.
        /// </summary>
        System.Nullable<long> _indexId;
        #endregion Fields;

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; it stays null until that method is first
        /// called.
        /// </summary>
        List<string> availableScreenCodes;

    }
}
