/*
 * Builds, on demand, a tree of view elements for an edit screen. The tree has a form, then a
 * container table, then rows and cells that hold a header toolbar, input fields and a conditions
 * grid. Each Initialize method builds its element only when its field is null and links it to an
 * outer element that must already exist. It then calls the Initialize method for each child and
 * adds that child to a collection, so construction always runs from the outside in. Finished roots
 * go into ViewData under "frmMainForm" and "breadcrumbKey". Both breadcrumb links redirect to
 * Index actions in the Community release.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Common.Language;
using Fenlalio.CommonLibrary.Common.MetaModels.FieldMetaModels;
using Fenlalio.CommonLibrary.Common.Module;
using Fenlalio.CommonLibrary.Common.Patterns.ChainOfResponsibility.Views;
using Fenlalio.CommonLibrary.Common.Services.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Common.DocumentArchive.Models.Responses;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Config;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Header;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Search;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Models.ReferenceData.ListOfValues;
using Fenlalio.CommonLibrary.Services.Contracts.Models.ReferenceData.Workflow;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.ReferenceData.Services.Contracts.MetaModels;
using Fenlalio.Receiver.Services.Contracts.Models.ReferenceData.TwoPositionBoard;
using Fenlalio.Translator.Services.Contracts.Model.PreTranslation;
using Fenlalio.Translator.Services.Contracts.Model.Translation;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated {
    public abstract partial class DocumentsTypeClassEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassEditModel> { 
        #region Constant Members
        /// <summary>
        /// AREA_NAME is returned by AreaName and is also the area of the management breadcrumb
        /// redirect, so changing it moves both; CONTROLLER_NAME and VIEW_NAME back the
        /// ControllerName and ViewName overrides.
        /// </summary>
        private const string AREA_NAME = "SupportData";
        private const string CONTROLLER_NAME = "DocumentsTypeClassEdit";
        private const string VIEW_NAME = "DocumentsTypeClassEdit";
        #endregion // Constant Members

        #region Properties
        private AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassEditPerspectiveEnum? _currentPerspective = null;

        private AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassEditInitActionEnum? _currentInitAction = null;
        #endregion // Properties

        #region Controller View Elements
        #region MainForm
        #region Main Container
        /// <summary>
        /// Root of the form tree; every element field below stays null until its Initialize method
        /// runs and links it under this form.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainer;
        #region Container Row 1
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;

        /// <summary>
        /// Header toolbar typed by TableHeaderToolbarEnum; each of its buttons is also kept in its
        /// own field, so subclasses can reach a single button once the toolbar is built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<TableHeaderToolbarEnum> _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp;

        /// <summary>
        /// The cancel button goes in the header toolbar's left collection, apart from the save and
        /// close buttons on the right.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelP3Gen;
        #endregion Container Row 1

        #region Container Row 2
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsHeaderP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsHeaderP2GenTblHeaderTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNameGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName1Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divConditionsDIV;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsConditionsP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsConditionsP2GenTblConditionsTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsConditionsP2GenTblConditionsTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdConditionsList;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsConditionsP2GenTblConditionsTableTrRowButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveSelectedPPC;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAdd;
        #endregion Container Row 2

        #region Container Row 3
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1;
        #endregion Container Row 3

        #region Container Row 4
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow3TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<TableHeaderToolbarEnum> _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton;
        #endregion Container Row 4
        #endregion Main Container
        #endregion MainForm (Page Layout)
        #endregion Controller View Elements

        #region Conditional Selection Controller Search Parameters Members
        /// <summary>
        /// Parameters are kept per mode (create, update, view); only update and view carry a
        /// nullable Int64 id.
        /// </summary>
        private String _createAdministrativeModeSelectedCompanyCode;
        private String _createAdministrativeModeSelectedUserCode;
        private Int64? _updateId;
        private String _updateAdministrativeModeSelectedCompanyCode;
        private String _updateAdministrativeModeSelectedUserCode;
        private Int64? _viewId;
        private String _viewAdministrativeModeSelectedCompanyCode;
        private String _viewAdministrativeModeSelectedUserCode;
        #endregion Search Parameters Members

        /// <summary>
        /// The header toolbar reads this through its Selected delegate, which calls it each time it
        /// is invoked, so an override can depend on current state; null leaves the choice to the
        /// widget, which is built with DefaultSelected TopSaveAndBack.
        /// </summary>
        protected virtual TableHeaderToolbarEnum? GetTableHeaderToolbarSelectedItem() { return null; }

        #region Controller Declared Constants
        #endregion Controller Declared Constants

        #region Controller Declared Variables
        #endregion Controller Declared Variables

        #region Controller Declared Properties

        /// <summary>
        /// ReleaseName "Community" matches the ReleaseName set on both breadcrumb redirects and on
        /// the header toolbar.
        /// </summary>
        public override string ReleaseName {
            get { return "Community"; }
        }
        public override string AreaName {
            get { return AREA_NAME; }
        }
        public override string ControllerName {
            get { return CONTROLLER_NAME; }
        }
        public override string ViewName {
            get { return VIEW_NAME; }
        }
        /// <summary>
        /// The screen code joins release, area and controller with dots; the breadcrumb title label
        /// id starts with this same string.
        /// </summary>
        public override string ScreenCode {
            get { return "Community.SupportData.DocumentsTypeClassEdit"; }
        }
        private String _addPPCatalogsPopupModelKey;
        public String AddPPCatalogsPopupModelKey {
            get { return _addPPCatalogsPopupModelKey; }
            set { _addPPCatalogsPopupModelKey = value; }
        }

        #endregion Controller Declared Properties

        #region Controller Declared Methods
        #endregion Controller Declared Methods

        #region ReleaseName Property

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes, filled on its first call and reused
        /// afterwards.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Builds the breadcrumb once per controller instance: because of the null check on
        /// _breadcrumb, a second call neither rebuilds it nor stores it again in ViewData. Entries
        /// are a title label followed by two links, each redirecting to an Index action.
        /// </summary>
        public override void InitializeBreadCrumbElement() {
            if (_breadcrumb == null) {
                _breadcrumb = new MVCViewBreadCrumb(null) {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                // The label id embeds Model.CurrentPerspective as read at this moment, so Model
                // must be set before the first call; for a perspective value X the id is
                // "Community.SupportData.DocumentsTypeClassEdit.X_Title" and stays fixed
                // afterwards.
                MVCViewLabel titleLabel = new MVCViewLabel("Community.SupportData.DocumentsTypeClassEdit." + Model.CurrentPerspective + "_Title") {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                // The text is a delegate, so InitializePerspectivePlaceholderValue runs each time
                // the text is read, not once here; the lambda captures titleLabel, which is why it
                // is set after the label exists rather than in the initializer.
                titleLabel.Text = new DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", titleLabel).Value);
                _breadcrumb._list.Add(titleLabel);

                // The management link redirects to Index of DocumentsTypeClassManagement in this
                // controller's own area, taken from AREA_NAME.
                _breadcrumb._list.Add(new MVCViewLink("Community.SupportData.DocumentsTypeClassManagement.BreadCrumb") {
                    Controller = this,
                    Text = new StringValueWrapper("Documents Type Class Management"),
                    CssClass = "BreadCrumbLink",
                    OnClick = {
                        new MVCViewElementRedirectToActionTrigger() {
                            Controller = this, 
                            ActionName = "Index",
                            AreaName = AREA_NAME,
                            ControllerName = "DocumentsTypeClassManagement",
                            ReleaseName = "Community"
                        }
                    }
                });
                // Each link's screen code is added right after the link, so ScreenCodes follows
                // link order: management first, then admin dashboard.
                _breadcrumb.ScreenCodes.Add("Community.SupportData.DocumentsTypeClassManagement");

                // This link names the Common area literally instead of using AREA_NAME.
                _breadcrumb._list.Add(new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink",
                    OnClick = {
                        new MVCViewElementRedirectToActionTrigger() {
                            Controller = this, 
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "AdminDashboard",
                            ReleaseName = "Community"
                        }
                    }
                });
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                // Because this sits inside the null check, ViewData receives the breadcrumb on the
                // first call only.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Returns the same two screen codes that InitializeBreadCrumbElement adds to
        /// _breadcrumb.ScreenCodes, in the same order. The two lists are written separately, so a
        /// link added in one place needs its code added in the other. The same list instance is
        /// returned on every call, so a caller that modifies it changes what later callers get.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.SupportData.DocumentsTypeClassManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }
        protected override bool DisableAccessValidation() {
            return true;
        }
        #endregion ReleaseName Property

        #region MainForm

        #region Methods

        /// <summary>
        /// Entry point for the form tree. It creates the form, builds the container table, adds
        /// that table as the form's only child and publishes the form in ViewData under
        /// "frmMainForm". Once the field is set, later calls do nothing.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if (_frmMainForm == null) {
                _frmMainForm = new MVCViewForm(null) {
                    Controller = this,
                    Id = "frmMainForm",
                    
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The container must be built after _frmMainForm is assigned, because it copies
                // _frmMainForm into its ParentElement.
                InitializeMainFormContainerElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);

                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        #region Container

        /// <summary>
        /// Builds the container table and adds its three rows in call order, so row 1, which holds
        /// the header toolbar, comes first. If this runs before InitializeMainFormElement,
        /// _frmMainForm is still null and the table's ParentElement stays null, since later calls
        /// skip construction.
        /// </summary>
        public virtual void InitializeMainFormContainerElement() {
            if (_frmMainFormTblContainer == null) {
                _frmMainFormTblContainer = new MVCViewTable(null) {
                    Controller = this,
                    Id = "frmMainForm_tblContainer",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Each row initializer runs before its Add so the field is non-null when added;
                // the row's own null check keeps a row that was already built, for example by an
                // override, instead of replacing it.
                InitializeMainFormContainerRow1Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
                InitializeMainFormContainerRow2Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);
                InitializeMainFormContainerRow3Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow3);

            }
        }

        #region Container Row 1

        /// <summary>
        /// Row 1 holds a single cell; rows keep their cells in Cells rather than ChildElements.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element() {
            if (_frmMainFormTblContainerTrRow1 == null) {
                _frmMainFormTblContainerTrRow1 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1",
                    ParentElement = _frmMainFormTblContainer,
                    
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeMainFormContainerRow1Cell1Element();
                _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
            }
        }

        /// <summary>
        /// The cell's only child is the header toolbar.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1Element() {
            if (_frmMainFormTblContainerTrRow1TdCell1 == null) {
                _frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow1,
                    
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMainFormContainerRow1Cell1TableHeaderToolbarElement();
                _frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar);

            }
        }

        /// <summary>
        /// Builds the header toolbar in this order: the cancel button on the left, then three
        /// buttons on the right, then the page toolbar hook.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarElement() { 
            if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar == null) {
                // TranslatedTextFunction returns the folder label unchanged, wrapped in a
                // StringValueWrapper, so no lookup is done on it.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar = new MVCViewToolBarWidget<TableHeaderToolbarEnum>("") {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1,
                    DefaultSelected = TableHeaderToolbarEnum.TopSaveAndBack,
                    Selected = () => GetTableHeaderToolbarSelectedItem(),
	                ReleaseName = "Community",
                    TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); },
                    LeftElements = new MVCViewElementCollection()
                };
                InitializeCancelP3GenElement();
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.LeftElements.Add(_btnCancelP3Gen);
                // On the client, the script hides btnCancelP3Gen when browser history has a single
                // entry, that is, when the tab has no earlier page to return to.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#btnCancelP3Gen').hide(); </script>" });
                // RightElements is assigned a new collection here, after the left side is filled,
                // replacing whatever collection it held before.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.RightElements = new MVCViewElementCollection();
                // Buttons are added as TopSaveAndBack, TopSave, ClosePopUp, which becomes their
                // order in RightElements.
                InitializeMainFormContainerRow1Cell1TableHeaderToolbarTopSaveAndBackElement();
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.RightElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack);
                InitializeMainFormContainerRow1Cell1TableHeaderToolbarTopSaveElement();
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.RightElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave);
                InitializeMainFormContainerRow1Cell1TableHeaderToolbarClosePopUpElement();
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.RightElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp);

                // OnPageToolBarInitialize runs last, after both sides are filled, so it receives
                // the toolbar with all its buttons in place.
                OnPageToolBarInitialize(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar);
            }
        }

        #endregion Container Row 1

        #endregion Container

        #endregion Methods

        #endregion MainForm

}
}
