/*
 * Builds the server-side view element tree for a reference data edit screen: a breadcrumb trail,
 * then a main form holding a container table whose first row carries a toolbar of navigation and
 * action buttons. Each Initialize method creates its element only while the backing field is still
 * null. It then calls the initializers of its children and adds the fields they filled to its
 * child collection, so one call on a parent builds the whole subtree beneath it. Children point
 * back through ParentElement to fields their parent has already assigned. The finished breadcrumb
 * and form are published into ViewData under fixed keys for the view to render.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interaction;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Breadcrumbs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.Cells;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.ColumnFilters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.ColumnGroups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.DataSources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data.Rows;
using Web.Mvc.Infrastructure;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ModelStateFilters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Data;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.MessageDataContracts;
using AlneDex.Mvc.Community.ReferenceData.Controllers;
using AlneDex.Mvc.Community.ReferenceData.Models;
using AlneDex.Mvc.Community.ReferenceData.BusinessServices;
using AlneDex.Mvc.Community.ReferenceData.Globalization;
using AlneDex.ReferenceData.Mvc.Client.BusinessServices;
using AlneDex.ReferenceData.Mvc.Client.BusinessServices.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.TagHelpers;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.Client.Globalization;
using System.Collections.Generic;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.MessageDataContracts;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.EditComponent;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ReferenceData.Mvc.Client.BusinessServices;
using AlneDex.ReferenceData.Mvc.Client.BusinessServices.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.BusinessServices;
using AlneDex.Archive.Client.BusinessServices.Contracts;
using AlneDex.Archive.Client.Controllers;
using AlneDex.Archive.Client.Models;
using AlneDex.Archive.Client.Globalization;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.ReferenceData.Helpers;
using AlneDex.ReferenceData.Mvc.Client.TagHelpers;
using Fenlalio.Translator.Services.Contracts.MessageDataContracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataTransformationObjects;
using System.Web.Security;
using ReferenceData.Mvc.Client.Controllers;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    public abstract partial class ReferenceDataEditControllerGenerated : CommunityControllerBase<ReferenceDataEditModel>
    {
        #region Constants
        /// <summary>
        /// Fixed routing identity of this screen, returned by the AreaName, ControllerName and
        /// ViewName overrides below; the view name equals the controller name.
        /// </summary>
        private const string AREA_NAME = "ReferenceData";
        private const string CONTROLLER_NAME = "ReferenceDataEdit";
        private const string VIEW_NAME = "ReferenceDataEdit";
        #endregion

        #region Releated_Properties
        /// <summary>
        /// Release segment for this controller; the same "Community" literal is repeated in the
        /// toolbar and breadcrumb redirect triggers, so a change here must be mirrored there.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Screen code in Release.Area.Controller form; the breadcrumb label key is this code plus
        /// "." and the current perspective and "_Title", so the two strings must keep the same
        /// prefix.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.ReferenceData.ReferenceDataEdit";
            }
        }
        #endregion

        #region Properties
        #region CurrentPerspective
        /// <summary>
        /// Nullable so that null can mean no perspective has been assigned on this controller
        /// instance.
        /// </summary>
        private ReferenceDataEditPerspectiveEnum? _currentPerspective=null;
        #endregion
        #region CurrentInitAction
        /// <summary>
        /// Nullable for the same reason: null means no init action has been assigned.
        /// </summary>
        private ReferenceDataEditInitActionEnum? _currentInitAction=null;
        #endregion

        /// <summary>
        /// Plain pass-through to a backing field declared further down; there is no validation and
        /// the value is null until something sets it.
        /// </summary>
        public string OnClickSelectCodeCode
        {
            get
            {
                return _onClickSelectCodeCode;
            }
            set
            {
                _onClickSelectCodeCode = value;
            }
        }

        /// <summary>
        /// Same pass-through pattern as OnClickSelectCodeCode, with its own null-initialised
        /// backing field.
        /// </summary>
        public string OnClickSelectCodeVersion
        {
            get
            {
                return _onClickSelectCodeVersion;
            }
            set
            {
                _onClickSelectCodeVersion = value;
            }
        }

        /// <summary>
        /// Same pass-through pattern; the three OnClickSelectCode values are stored independently
        /// and nothing here keeps them consistent with each other.
        /// </summary>
        public string OnClickSelectCodeNorm
        {
            get
            {
                return _onClickSelectCodeNorm;
            }
            set
            {
                _onClickSelectCodeNorm = value;
            }
        }
        #endregion
        #region ViewElements

        #region _frmMainForm
        /// <summary>
        /// Element fields are named after their path from the form down (form, container table,
        /// row, cell, widget), and each Initialize method fills the field that matches its name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainer;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;

        /// <summary>
        /// Toolbar in the first container row; its items are typed by ToolBarEnum, which is also
        /// the type of its default and selected item.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContainerTrRow1TdCell1TbToolBar;
        /// <summary>
        /// Action buttons placed on the right side of the first-row toolbar, in the order Create,
        /// Deactivate, Activate.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCreate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnDeactivate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnActivate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack;
        /// <summary>
        /// Second container row; its cell holds a nested form table with a title row, a language
        /// selector row, a separator row and a fieldset with the elements grid.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell;
        /// <summary>
        /// Container, change label and select element for switching between languages within the
        /// title table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMultiLanguageElementsContainer;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMultiLanguageChangeSpan;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selMultiLanguageSelect;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsReferenceDataElementsP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsReferenceDataElementsP2GenTblElementsTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsReferenceDataElementsP2GenTblElementsTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsReferenceDataElementsP2GenTblElementsTableTrRow1TdCell1;
        /// <summary>
        /// Grid inside the reference data elements fieldset.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdElementsGrid;
        /// <summary>
        /// Third container row with a second toolbar whose button fields mirror the first-row
        /// toolbar.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow3TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack;
        #endregion

        #region _breadcrumb
        /// <summary>
        /// Nullable data contracts that stay null until something assigns them.
        /// </summary>
        private ReferenceDataTypeDataContract? _createReferenceDataType = null;
        private ReferenceDataTypeDataContract? _updateReferenceDataType = null;
        private ReferenceDataTypeDataContract? _viewReferenceDataType = null;
        private string _onClickSelectCodeCode = null;
        private string _onClickSelectCodeVersion = null;
        private string _onClickSelectCodeNorm = null;
        /// <summary>
        /// Lazily built cache for BreadCrumbAvailabledScreenCodes; null means it has not been built
        /// yet.
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion

        #endregion

        /// <summary>
        /// Hook read by the toolbar's Selected delegate each time that delegate runs; the base
        /// version returns null, and derived classes override it to pick the highlighted item. The
        /// toolbar also carries Create as its DefaultSelected.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        #region Initialize_ViewElements

        #region _breadcrumb
        /// <summary>
        /// Builds the breadcrumb once per controller instance. Its items are the current page
        /// label, a link to reference data management and a link to the admin dashboard, added in
        /// that order. The whole trail is then stored in ViewData under "breadcrumbKey".
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (this._breadcrumb == null)
            {
                this._breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // The same two locals are reused for every item, so each OnClick.Add below acts on
                // whichever link was assigned most recently.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel __label;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink __link;
                // Needs a non-null Model when called. The element key follows the current
                // perspective: for a perspective value P the key is
                // "Community.ReferenceData.ReferenceDataEdit.P_Title", and a null perspective
                // gives "Community.ReferenceData.ReferenceDataEdit._Title".
                this._breadcrumb._list.Add(__label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.ReferenceData.ReferenceDataEdit."+this.Model.CurrentPerspective+"_Title")
                    {
                        Controller = this,
                        CssClass = "BreadCrumbLabel"
                    });
                // The text is a delegate, so the title placeholder is resolved each time the text
                // is read, not when the breadcrumb is built. The lambda captures __label, which is
                // never reassigned, so it always refers to this label.
                __label.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() => 
                    {
                        return InitializePerspectivePlaceholderValue("Title", __label).Value;
                    });
                // The management link shows fixed English text from a StringValueWrapper, with no
                // perspective lookup.
                this._breadcrumb._list.Add(__link = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.ReferenceData.ReferenceDataManagement.BreadCrumb")
                    {
                        Controller = this,
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reference Data Management"),
                        CssClass = "BreadCrumbLink"
                    });
                // Clicking the link redirects to ReferenceDataManagement/Index in the
                // ReferenceData area of the Community release.
                __link.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "ReferenceData",
                        ControllerName = "ReferenceDataManagement",
                        ReleaseName = "Community"
                    });
                // Each screen code is added right after its link, in the same order, and the two
                // codes match the list that BreadCrumbAvailabledScreenCodes returns; keep all
                // three places in sync.
                this._breadcrumb.ScreenCodes.Add("Community.ReferenceData.ReferenceDataManagement");
                // The Add expression reassigns __link before the next OnClick.Add, so that
                // redirect trigger attaches to the admin dashboard link and not to the management
                // link.
                this._breadcrumb._list.Add(__link = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                    {
                        Controller = this,
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard"),
                        CssClass = "BreadCrumbLink"
                    });
                __link.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Common",
                        ControllerName = "AdminDashboard",
                        ReleaseName = "Community"
                    });
                this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                // Stored only inside the null check, so a second call neither rebuilds the trail
                // nor writes to ViewData again.
                ViewData["breadcrumbKey"] = this._breadcrumb;
            }
        }

        /// <summary>
        /// The first call builds a two-entry list and caches it. Later calls return that same
        /// instance, so any change a caller makes to it is seen by every later caller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes!=null) return availableScreenCodes;
            availableScreenCodes = new List<string>();
            availableScreenCodes.Add("Community.ReferenceData.ReferenceDataManagement");
            availableScreenCodes.Add("Community.Common.AdminDashboard");
            return availableScreenCodes;
        }
        #endregion

        #region _frmMainForm
        /// <summary>
        /// Entry point for the main form subtree. The form field is assigned before the container
        /// initializer runs, because the container sets its ParentElement from this field.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(this._frmMainForm == null)
            {
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // The collection must exist before the container is added to it on the next lines.
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // Fills _frmMainFormTblContainer; the Add on the next line relies on that field.
                // If the container was already built, the call does nothing and the existing
                // instance is added.
                this.InitializeMainFormContainerElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainer);
                
                // The view finds the form tree under the "frmMainForm" key. Like the breadcrumb,
                // it is written only on the call that builds the form.
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        /// <summary>
        /// Builds the container table and adds its rows in the order 1, 2, 3. The order of the Add
        /// calls sets the child order, so reordering them reorders the rows in the collection.
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            if(this._frmMainFormTblContainer == null)
            {
                this._frmMainFormTblContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm
                };
                this._frmMainFormTblContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // Each row initializer runs before its Add, because Add reads the field that the
                // initializer assigns.
                this.InitializeMainFormContainerRow1Element();
                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow1);
                this.InitializeMainFormContainerRow2Element();
                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow2);
                this.InitializeMainFormContainerRow3Element();
                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow3);
            }
        }
        /// <summary>
        /// Table rows hold their children in a Cells collection, not in ChildElements as forms,
        /// tables and cells do.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            if(this._frmMainFormTblContainerTrRow1 == null)
            {
                this._frmMainFormTblContainerTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1",
                    ParentElement = this._frmMainFormTblContainer
                };
                // Cells must exist before the cell initializer's result is added to it.
                this._frmMainFormTblContainerTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow1Cell1Element();
                this._frmMainFormTblContainerTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1);
            }
        }
        /// <summary>
        /// The cell's only child is the first-row toolbar.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            if(this._frmMainFormTblContainerTrRow1TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTrRow1
                };
                this._frmMainFormTblContainerTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                this.InitializeMainFormContainerRow1Cell1ToolBarElement();
                this._frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TbToolBar);
            }
        }
        /// <summary>
        /// Builds the first-row toolbar. The left side holds the back button and a script that
        /// hides it. The right side holds Create, Deactivate, Activate and close-popup, in that
        /// order. The page hook runs last.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1ToolBarElement()
        {
            if(this._frmMainFormTblContainerTrRow1TdCell1TbToolBar  == null)
            {
                // Selected is a lambda, so GetToolBarSelectedItem is called when the toolbar reads
                // it, not here. TranslatedTextFunction ignores folderName and returns the label
                // unchanged, so toolbar text is not translated here.
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1,
                    DefaultSelected = ToolBarEnum.Create,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName ="Community",
                    TranslatedTextFunction = (folderName,folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    }
                };
                // The left collection is created right before its only entry is added.
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                this.InitializeMainFormContainerRow1Cell1ToolBarBackElement();
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.LeftElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack);
                // When the browser history holds a single entry there is no page to go back to, so
                // the script hides the back button. The selector is the toolbar Id plus
                // "_btnBack", so renaming the toolbar Id or the back button's Id breaks this
                // silently.
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null)
                {
                    Content="<script> if(history.length == 1) $('#frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnBack').hide(); </script>"
                });

                
                // The right-side order is Create, Deactivate, Activate, then close-popup; changing
                // the Add order changes their order in the collection.
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                this.InitializeCreateElement();
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements.Add(this._btnCreate);
                this.InitializeDeactivateElement();
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements.Add(this._btnDeactivate);
                this.InitializeActivateElement();
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements.Add(this._btnActivate);
                this.InitializeMainFormContainerRow1Cell1ToolBarClosePopUpElement();
                this._frmMainFormTblContainerTrRow1TdCell1TbToolBar.RightElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp);
                // The hook is called only after every left and right element has been added, so an
                // override sees the complete toolbar. Like the rest of this block, it runs only on
                // the call that builds the toolbar.
                OnPageToolBarInitialize(this._frmMainFormTblContainerTrRow1TdCell1TbToolBar);
            }
        }
        #endregion

        #endregion

    }
}
