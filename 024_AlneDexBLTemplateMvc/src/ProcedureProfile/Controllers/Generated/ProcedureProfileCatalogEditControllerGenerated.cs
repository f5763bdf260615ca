/*
 * Abstract partial controller base for the procedure profile catalog edit screen, tied to
 * ProcedureProfileCatalogEditModel. It reports the screen's fixed release, area, controller, view
 * and screen code strings, and keeps a few view-data values for revision creation, state change
 * and document download. Layout elements are stored in protected fields that start null and are
 * built lazily by Initialize methods guarded by null checks, as InitializeMainFormElement does for
 * the form. InitializeBreadCrumbElement builds the breadcrumb once, reading
 * Model.CurrentPerspective for its title, so the model must be available before it runs.
 * BreadCrumbAvailabledScreenCodes returns the same three screen codes that the breadcrumb links
 * register, in the same order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Collections;


using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using AlneDex.CommonBusiness.Services.Contracts.Community;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    #region Controller



    public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<Models.ProcedureProfileCatalogEditModel>
    {
        //Release:BusinessLine
        //Schema:ProcedureProfile
        //Screen:ProcedureProfileCatalogEdit

        private const string AREA_NAME = "ProcedureProfile";
        /// <summary>
        /// ControllerName and ViewName below return string literals equal to these constants rather
        /// than the constants themselves, so renaming the screen means changing both places.
        /// </summary>
        private const string CONTROLLER_NAME = "ProcedureProfileCatalogEdit";
        private const string VIEW_NAME = "ProcedureProfileCatalogEdit";

        #region Controller Definition

        /// <summary>
        /// The same "BusinessLine" release value is set on two of the three breadcrumb redirect
        /// triggers; only the work area link targets a different release.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }
        public override string AreaName { get { return ProcedureProfileCatalogEditControllerGenerated.AREA_NAME; } }
        public override string ControllerName { get { return "ProcedureProfileCatalogEdit"; } }
        public override string ViewName { get { return "ProcedureProfileCatalogEdit"; } }
        /// <summary>
        /// The screen code joins release, area and controller with dots, which is the same pattern
        /// used for the breadcrumb screen codes and localization keys further down.
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit"; } }

        #endregion

        #region ToolBarEnum events

        /// <summary>
        /// Returns null, so no ToolBarEnum value is picked at this level; a derived controller can
        /// override it to choose one of the toolbar items.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        #endregion

        #region ViewDataFields

        /// <summary>
        /// Plain backing field with no validation; it stays null until something assigns
        /// CreateRevisionPopupModelKey.
        /// </summary>
        private string _createRevisionPopupModelKey;
        
        public string CreateRevisionPopupModelKey
        {
            get { return _createRevisionPopupModelKey; }
            set { _createRevisionPopupModelKey = value; }
        }

        /// <summary>
        /// The nullable wrapper lets null stand for "no target state chosen yet", as distinct from
        /// any real state value.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? _changeStateNewState;
        
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? ChangeStateNewState
        {
            get { return _changeStateNewState; }
            set { _changeStateNewState = value; }
        }

        /// <summary>
        /// Null means no document id has been set; any positive or negative long is stored as
        /// given.
        /// </summary>
        private long? _downloadDocumentDocId;
        
        public long? DownloadDocumentDocId
        {
            get { return _downloadDocumentDocId; }
            set { _downloadDocumentDocId = value; }
        }

        #endregion

        #region Layout elements

        /// <summary>
        /// Every layout field starts null, and a null field means that element has not been built
        /// yet; the Initialize methods test for null so each element is created only once per
        /// controller instance.
        /// </summary>
        protected MVCViewForm _frmMainForm = null;

        protected MVCViewTable _tblTableContainer = null;

        protected MVCViewTableRow _tblTableContainerTrRow1 = null;

        protected MVCViewTableCell _tblTableContainerTrRow1TdCell1 = null;

        protected MVCViewTable _tblTableContainerTrRow1TdCell1TblSubMenu = null;

        protected MVCViewTableRow _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1 = null;

        protected MVCViewTableCell _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = null;

        /// <summary>
        /// Toolbar typed on the same ToolBarEnum that GetToolBarSelectedItem returns, and its
        /// buttons and back link are the fields that follow.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar = null;

        protected MVCViewButton _btnCreateButton = null;

        protected MVCViewButton _btnUpdateButton = null;

        protected MVCViewButton _btnEdit = null;

        protected MVCViewButton _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp = null;

        protected MVCViewLink _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack = null;


        protected MVCViewTableRow _tblTableContainerTrRow2 = null;

        protected MVCViewTableCell _tblTableContainerTrRow2TdCell1 = null;

        protected MVCViewTable _tblTableContainerTrRow2TdCell1TblForm = null;

        protected MVCViewTableRow _tblTableContainerTrRow2TdCell1TblFormTrRow4 = null;

        protected MVCViewTableCell _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;

        protected MVCViewTable _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;

        protected MVCViewTableRow _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = null;

        protected MVCViewTableCell _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;

        protected MVCViewFieldSet _fdsDetailsP2Gen = null;

        protected MVCViewTable _fdsDetailsP2GenTblHeaderTable = null;

        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow1 = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 = null;

        protected MVCViewLabel _lblUniqueNameGen = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 = null;

        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 = null;

        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow6 = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow6TdCell1 = null;

        protected MVCViewLabel _lblNameGen = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow6TdCell2 = null;

        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow6TdCell3 = null;

        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow2 = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = null;

        protected MVCViewLabel _lblCurrentVersionNumberGen = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = null;

        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 = null;

        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow3 = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 = null;

        protected MVCViewLabel _lblCurrentBuildNumberGen = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 = null;

        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 = null;

        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow4 = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1 = null;

        protected MVCViewLabel _lblStateGen = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2 = null;

        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow4TdCell3 = null;

        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow5 = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow5TdCell1 = null;

        protected MVCViewLabel _lblDocumentsCatalogVersionGen = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2 = null;

        /// <summary>
        /// One of the two select lists on the screen; the other, _selRevisionTypeP2Gen, sits in the
        /// update field set below.
        /// </summary>
        protected MVCViewSelect _selDocumentsCatalogVersionP2Gen = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow5TdCell3 = null;

        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow7 = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1 = null;

        protected MVCViewLabel _lblCurrentRevisionDateAndTimeGen = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2 = null;

        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow7TdCell3 = null;

        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow8 = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow8TdCell1 = null;

        protected MVCViewLabel _lblCurrentRevisionAuthorGen = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2 = null;

        protected MVCViewContentZone _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2CtzUserIdentification = null;

        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow8TdCell3 = null;

        protected MVCViewTableRow _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = null;

        protected MVCViewTableCell _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = null;

        protected MVCViewFieldSet _fdsUpdateP2Gen = null;

        protected MVCViewTable _fdsUpdateP2GenTblUpdateTable = null;

        protected MVCViewTableRow _fdsUpdateP2GenTblUpdateTableTrRow1 = null;

        protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow1TdCell1 = null;

        protected MVCViewLabel _lblSelectTheTypeOfRevisionGen = null;

        protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow1TdCell2 = null;

        protected MVCViewSelect _selRevisionTypeP2Gen = null;

        protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow1TdCell3 = null;

        protected MVCViewTableRow _fdsUpdateP2GenTblUpdateTableTrRow2 = null;

        protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow2TdCell1 = null;

        protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow2TdCell2 = null;

        protected MVCViewButton _btnUploadXMLGen = null;

        protected MVCViewButton _btnDownloadCurrentVersionGen = null;

        protected MVCViewTableCell _fdsUpdateP2GenTblUpdateTableTrRow2TdCell3 = null;

        protected MVCViewTableRow _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3 = null;

        protected MVCViewTableCell _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3TdCell1 = null;

        protected MVCViewFieldSet _fdsHistoryP2Gen = null;

        protected MVCViewTable _fdsHistoryP2GenTblHistoryTable = null;

        protected MVCViewTableRow _fdsHistoryP2GenTblHistoryTableTrRow1 = null;

        protected MVCViewTableCell _fdsHistoryP2GenTblHistoryTableTrRow1TdCell1 = null;

        /// <summary>
        /// Grid element placed alone in the single cell of the history field set table.
        /// </summary>
        protected MVCViewGrid _grdCatalogPreviousBuildsP2Gen = null;


        protected MVCViewTableRow _tblTableContainerTrRow3 = null;

        protected MVCViewTableCell _tblTableContainerTrRow3TdCell1 = null;

        /// <summary>
        /// A second toolbar of the same ToolBarEnum type, holding its own separate button and link
        /// fields that mirror the ones in the first toolbar.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder = null;

        protected MVCViewButton _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = null;

        protected MVCViewButton _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton = null;

        protected MVCViewButton _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit = null;

        protected MVCViewButton _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;

        protected MVCViewLink _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;


        #endregion

        #region Placeholders

        /// <summary>
        /// Perspective and init action are nullable and start null, meaning neither has been
        /// determined for this request yet.
        /// </summary>
        private ProcedureProfile.Models.ProcedureProfileCatalogEditPerspectiveEnum? _currentPerspective = null;

        private ProcedureProfile.Models.ProcedureProfileCatalogEditInitActionEnum? _currentInitAction = null;


        /// <summary>
        /// The update and view catalog name/version pairs each start null; the version is an int?
        /// so an unset version is not confused with version 0.
        /// </summary>
        private string _updateCatalogName = null;
        private int? _updateCatalogVersion = null;

        private string _viewCatalogName = null;
        private int? _viewCatalogVersion = null;

        #endregion

        #region Bread Crumb

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes, filled on its first call and reused
        /// afterwards.
        /// </summary>
        private List<string> availableScreenCodes = null;

        /// <summary>
        /// Builds the breadcrumb only when _breadcrumb is null, so later calls leave the existing
        /// one untouched. The title label is added first, then three links in order: catalog
        /// management, marketplace and work area. Each link gets a redirect trigger to an Index
        /// action and adds its screen code to ScreenCodes, so links and codes stay in step by
        /// position.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {

            //Breadcrumb
            if (this._breadcrumb == null)
            {
                this._breadcrumb = new MVCViewBreadCrumb();
                this._breadcrumb.Id = "breadcrumb";
                this._breadcrumb.Controller = this;
                this._breadcrumb._list = new List<MVCViewElement>();

                {
                    // The localization key depends on the current perspective; for a perspective
                    // value P the key is
                    // "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.P_Title". If
                    // CurrentPerspective is null, C# concatenation treats it as empty and the key
                    // ends in "._Title".
                    MVCViewLabel breadCrumbTitleLocalized = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit." + Model.CurrentPerspective + "_Title");
                    breadCrumbTitleLocalized.Controller = this;
                    breadCrumbTitleLocalized.CssClass = "BreadCrumbLabel";
                    MVCViewLabel label = breadCrumbTitleLocalized;
                    // The label is captured in the lambda through the local copy, and the text is
                    // given as a delegate, so InitializePerspectivePlaceholderValue is not called
                    // here but only when the wrapper evaluates it.
                    breadCrumbTitleLocalized.Text = new DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", label).Value);
                    this._breadcrumb._list.Add(breadCrumbTitleLocalized);
                }

                {
                    MVCViewLink breadCrumbLinkLocalized = new MVCViewLink(("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.BreadCrumb"));
                    breadCrumbLinkLocalized.Controller = this;
                    // The element is constructed with a dotted key while the visible text is given
                    // as fixed English text through StringValueWrapper.
                    breadCrumbLinkLocalized.Text = new StringValueWrapper("Procedure Profile Catalog Management");
                    breadCrumbLinkLocalized.CssClass = "BreadCrumbLink";
                    MVCViewLink link = breadCrumbLinkLocalized;

                    this._breadcrumb._list.Add(breadCrumbLinkLocalized);
                    // Redirects to the Index action of the catalog management controller in this
                    // screen's own area, reusing AREA_NAME instead of a literal.
                    MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = ProcedureProfileCatalogEditControllerGenerated.AREA_NAME, ControllerName = "ProcedureProfileCatalogManagement", ReleaseName = "BusinessLine" };
                    breadCrumbLinkLocalized.OnClick.Add(trigger);
                    // The screen code added here must match the first entry of
                    // BreadCrumbAvailabledScreenCodes, since both describe the same link.
                    this._breadcrumb.ScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement");
                }

                {
                    MVCViewLink breadCrumbLinkLocalized = new MVCViewLink(("BusinessLine.Tendering.Marketplace.BreadCrumb"));
                    breadCrumbLinkLocalized.Controller = this;
                    breadCrumbLinkLocalized.Text = new StringValueWrapper("Configuration Manager");
                    breadCrumbLinkLocalized.CssClass = "BreadCrumbLink";
                    MVCViewLink link = breadCrumbLinkLocalized;

                    this._breadcrumb._list.Add(breadCrumbLinkLocalized);
                    // This link leaves the ProcedureProfile area and targets the Marketplace
                    // controller in the Tendering area of the same release.
                    MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Tendering", ControllerName = "Marketplace", ReleaseName = "BusinessLine" };
                    breadCrumbLinkLocalized.OnClick.Add(trigger);
                    this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                }

                {
                    MVCViewLink breadCrumbLinkLocalized = new MVCViewLink(("Marketplace.Common.WorkArea.BreadCrumb"));
                    breadCrumbLinkLocalized.Controller = this;
                    breadCrumbLinkLocalized.Text = new StringValueWrapper(" Work Area");
                    breadCrumbLinkLocalized.CssClass = "BreadCrumbLink";
                    MVCViewLink link = breadCrumbLinkLocalized;

                    this._breadcrumb._list.Add(breadCrumbLinkLocalized);
                    // Unlike the other two links, this trigger targets the Marketplace release
                    // with the Common area and WorkArea controller.
                    MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace" };
                    breadCrumbLinkLocalized.OnClick.Add(trigger);
                    this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                    // The finished breadcrumb is stored in ViewData only here, inside the null
                    // check, so it is published once when first built; the assignment comes after
                    // the last link so the stored object already holds all links.
                    base.ViewData["breadcrumbKey"] = this._breadcrumb;
                }
            }
        }

        /// <summary>
        /// Lazily builds the list on first call and then always returns the same instance, so
        /// changes a caller makes to it persist for later calls on this controller. The three codes
        /// follow the breadcrumb link order.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }

        #endregion


        #region Main Element

        /// <summary>
        /// Builds the form only when _frmMainForm is null; it creates the child collection, calls
        /// InitializeTableContainerElement and adds the resulting _tblTableContainer, so that
        /// method has to leave _tblTableContainer set.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {

            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                // The child collection is created before the table container is built so the Add
                // call below has a collection to put it in.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTableContainerElement();
                _frmMainForm.ChildElements.Add(_tblTableContainer);
                // The form is published under the "frmMainForm" key only on first construction; a
                // second call finds _frmMainForm set and skips this assignment.
                base.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        #endregion
    }
}

#endregion
