/*
 * Builds the administrative user edit screen as a tree of view elements, created on demand, and
 * reports the release, area, controller, view and screen code strings that identify it. Each
 * Initialize method creates its element only while its field is still null. It sets the element's
 * parent from the field the caller has just assigned, calls the initializers for the children and
 * then adds them, so one call to an outer initializer builds everything below it once. The
 * breadcrumb and the main form are stored in ViewData for the view. Later calls reuse the same
 * objects.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Converters;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Html;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Filtering;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using System.Web;
    using System.Web.Mvc;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.DocumentsManager;
    

    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contexts;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Models = AlneDex.Mvc.Community.Users.Models;
    
    public abstract partial class MembershipAdministrativeUserEditControllerGenerated: CommunityControllerBase<Models.MembershipAdministrativeUserEditModel>
    {
        /// <summary>
        /// These constants are returned by the AreaName, ControllerName and ViewName overrides, and
        /// AREA_NAME also routes the management breadcrumb link within this area.
        /// </summary>
        private const string AREA_NAME = "Users";
        private const string CONTROLLER_NAME = "MembershipAdministrativeUserEdit";
        private const string VIEW_NAME = "MembershipAdministrativeUserEdit";
        /// <summary>
        /// Both are nullable and start as null, so an unset perspective or init action can be told
        /// apart from any enum value.
        /// </summary>
        private MembershipAdministrativeUserEditPerspectiveEnum? _currentPerspective = null;
        private MembershipAdministrativeUserEditInitActionEnum? _currentInitAction = null;



        /// <summary>
        /// The base version returns null, so no toolbar item is marked as selected. Because the
        /// method is virtual, a derived controller can override it to return one.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
					return null;
        }



        /// <summary>
        /// Each element field stays null until its Initialize method runs. That null check is the
        /// only thing that keeps an element from being rebuilt and added to its parent a second
        /// time.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _trRow0;
        protected MVCViewTableCell _tdCell112;
        protected MVCViewToolBarWidget<ToolBarEnum> _tdCell112TbToolBar;
        protected MVCViewButton _btnSave;
        protected MVCViewButton _tdCell112TbToolBarBtnClosePopUp;
        protected MVCViewLink _tdCell112TbToolBarLnkBack;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _tdCell1;
        protected MVCViewTable _tblTable12;
        protected MVCViewTableRow _trrowFirst;
        protected MVCViewTableCell _tdcell1234;
        protected MVCViewFieldSet _tdcell1234FdsUserInformationFieldSet;
        protected MVCViewTable _tdcell1234FdsUserInformationFieldSetTblUserInformationTable;
        protected MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0;
        protected MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1;
        protected MVCViewLabel _lblDisplayNameLabel;
        protected MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2;
        protected MVCViewTextBox _txtDisplayName;
        protected MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3;
        protected MVCViewFieldSet _tdcell1234FdsCompanyInformationFieldSet;
        protected MVCViewTable _tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable;
        protected MVCViewTableRow _tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0;
        protected MVCViewTableCell _tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1;
        protected MVCViewLabel _lblCompanyNameLabel;
        protected MVCViewTableCell _tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2;
        protected MVCViewTextBox _txtCompanyName;
        protected MVCViewTableCell _tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell3;
        protected MVCViewFieldSet _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet;
        protected MVCViewTable _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable;
        protected MVCViewTableRow _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0;
        protected MVCViewTableCell _tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1;
        protected MVCViewDiv _divAUI;
        protected MVCViewTable _divAUITblAUIT;
        protected MVCViewTableRow _divAUITblAUITTrAUITR1;
        protected MVCViewTableCell _divAUITblAUITTrAUITR1TdAUITC1;
        protected MVCViewLabel _lblAdministratorText;
        protected MVCViewTableCell _divAUITblAUITTrAUITR1TdAUITC2;
        protected MVCViewRadioButtonGroup _rdbgIsAdministrator;
        protected MVCViewTableRow _divAUITblAUITTrAUITR2;
        protected MVCViewTableCell _divAUITblAUITTrAUITR2TdAUITC4;
        protected MVCViewBreakline _divAUITblAUITTrAUITR2TdAUITC4BrkSpacer;
        protected MVCViewLabel _lblPortalsText;
        protected MVCViewTableRow _divAUITblAUITTrAUITR3;
        protected MVCViewTableCell _divAUITblAUITTrAUITR3TdAUITC5;
        protected MVCViewBreakline _divAUITblAUITTrAUITR3TdAUITC5BrkSpacer;
        protected MVCViewAddRemoveList _arlPortals;
        protected MVCViewFieldSet _tdcell1234FdsMarketplacesAccessFieldSet;
        protected MVCViewTable _tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable;
        protected MVCViewTableRow _tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0;
        protected MVCViewTableCell _tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1;
        protected MVCViewDiv _divAUMA;
        protected MVCViewTable _divAUMATblAUMAT;
        protected MVCViewTableRow _divAUMATblAUMATTrAUMATR1;
        protected MVCViewTableCell _divAUMATblAUMATTrAUMATR1TdAUMATR1C1;
        protected MVCViewLabel _lblMarketplacesText;
        protected MVCViewTableRow _divAUMATblAUMATTrAUMATR2;
        protected MVCViewTableCell _divAUMATblAUMATTrAUMATR2TdAUMATR2C1;
        protected MVCViewBreakline _divAUMATblAUMATTrAUMATR2TdAUMATR2C1BrkSpacer;
        protected MVCViewAddRemoveList _arlMarketplaces;
        protected MVCViewFieldSet _tdcell1234FdsCompaniesAccessFieldSet;
        protected MVCViewTable _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTable;
        protected MVCViewTableRow _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0;
        protected MVCViewTableCell _tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1;
        protected MVCViewDiv _divAUCA;
        protected MVCViewTable _divAUCATblAUCAT;
        protected MVCViewTableRow _divAUCATblAUCATTrAUCATTR1;
        protected MVCViewTableCell _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1;
        protected MVCViewLabel _lblCompaniesAccessText;
        protected MVCViewBreakline _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer;
        protected MVCViewBreakline _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer2;
        protected MVCViewTableRow _divAUCATblAUCATTrAUCATTR2;
        protected MVCViewTableCell _divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1;
        protected MVCViewButton _btnAddGen;
        protected MVCViewButton _btnRemoveGen;
        protected MVCViewGrid _grdCompanies;
        protected MVCViewFieldSet _tdcell1234FdsAccessLevelFieldSet;
        protected MVCViewTable _tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable;
        protected MVCViewTableRow _tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0;
        protected MVCViewTableCell _tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1;
        protected MVCViewDiv _divAUAL;
        protected MVCViewTable _divAUALTblAUALT;
        protected MVCViewTableRow _divAUALTblAUALTTrAUALTR1;
        protected MVCViewTableCell _divAUALTblAUALTTrAUALTR1TdAUALTR1C1;
        protected MVCViewLabel _lblAccessLevelText;
        protected MVCViewBreakline _divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer;
        protected MVCViewBreakline _divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer2;
        protected MVCViewTableRow _divAUALTblAUALTTrAUALTR2;
        protected MVCViewTableCell _divAUALTblAUALTTrAUALTR2TdAUALTR2C1;
        protected MVCViewLabel _lblAdministrativeModesLabel;
        protected MVCViewTableCell _divAUALTblAUALTTrAUALTR2TdAUALTR2C2;
        protected MVCViewSelect _selAdministrativeModesSelectP2Gen;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave;
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack;
        /// <summary>
        /// These backing fields for UpdateId and IsAdministratorClickedValue are stored as given,
        /// with no checks, and null is a valid value for both.
        /// </summary>
        private System.Nullable<long> _updateId;
        private System.Nullable<bool> _isAdministratorClickedValue;
        
        public override string ReleaseName
        {
            // This matches the ReleaseName set on both breadcrumb redirect triggers.
            get { return "Community"; }

        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        public override string ScreenCode
        {
            // The screen code has the form release.area.controller, and the breadcrumb title label
            // key is built from this same prefix.
            get { return "Community.Users.MembershipAdministrativeUserEdit"; }
        }
        
        public System.Nullable<long> UpdateId
        {
            get { return _updateId; }
            set { _updateId = value; }
        }

        public System.Nullable<bool> IsAdministratorClickedValue
        {
            get { return _isAdministratorClickedValue; }
            set { _isAdministratorClickedValue = value; }
        }

        /// <summary>
        /// Entries are added in display order: the current screen's title label, then the
        /// management link, then the dashboard link. Each link also adds one screen code, so
        /// ScreenCodes ends up holding two.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // Once _breadcrumb is set, a later call does nothing, and ViewData is not assigned
            // again either.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement> { }
                };
                { //THIS IS THE BREADCRUM ENTRY THAT MUST CHANGE FOR PERSPECTIVE (within breadcrumb element).
                    // The id is fixed when the breadcrumb is first built. For example, a
                    // perspective value of Edit gives
                    // "Community.Users.MembershipAdministrativeUserEdit.Edit_Title", so a later
                    // perspective change does not rename the label.
                    var breadcrumbEntry = new MVCViewLabel("Community.Users.MembershipAdministrativeUserEdit." + Model.CurrentPerspective + "_Title")
                    {
                        Controller = this,
                        CssClass = "BreadCrumbLabel"
                    };//perspective computation happens here.
                    // The text comes from a delegate wrapper, so
                    // InitializePerspectivePlaceholderValue runs each time Value is read, not at
                    // build time. The lambda captures the label, so that method receives the
                    // element it fills.
                    breadcrumbEntry.Text = new DelegateValueWrapper<string>(() => this.InitializePerspectivePlaceholderValue("Title", breadcrumbEntry).Value);
                    _breadcrumb._list.Add(breadcrumbEntry);
                }
                {
                    // This link has fixed text. Its click trigger redirects to the Index action of
                    // MembershipAdministrativeUserManagement.
                    var breadcrumbEntry = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Administrative Users Management"),
                        CssClass = "BreadCrumbLink"
                    };
                    _breadcrumb._list.Add(breadcrumbEntry);
                    {
                        // The trigger uses AREA_NAME, so the management screen is reached in the
                        // same Users area as this one.
                        MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = AREA_NAME,
                            ControllerName = "MembershipAdministrativeUserManagement",
                            ReleaseName = "Community",
                        };
                        breadcrumbEntry.OnClick.Add(trigger);
                        // These are the same screen codes, in the same order, that
                        // BreadCrumbAvailabledScreenCodes returns, so the two lists have to be
                        // changed together.
                        _breadcrumb.ScreenCodes.Add("Community.Users.MembershipAdministrativeUserManagement");
                        {
                            var breadcrumbEntry2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                            {
                                Controller = this,
                                Text = new StringValueWrapper("Admin Dashboard"),
                                CssClass = "BreadCrumbLink"
                            };
                            _breadcrumb._list.Add(breadcrumbEntry2);
                            {
                                // This trigger targets the "Common" area instead of AREA_NAME,
                                // because AdminDashboard is routed outside Users.
                                MVCViewElementRedirectToActionTrigger trigger2 = new MVCViewElementRedirectToActionTrigger()
                                {
                                    Controller = this,
                                    ActionName = "Index",
                                    AreaName = "Common",
                                    ControllerName = "AdminDashboard",
                                    ReleaseName = "Community",
                                };
                                breadcrumbEntry2.OnClick.Add(trigger2);
                                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                                // ViewData is assigned only here, after all three entries and both
                                // screen codes have been added, so the view never sees a partly
                                // built breadcrumb.
                                ViewData["breadcrumbKey"] = _breadcrumb;
                            }
                        }
                    }
                }
            }
        }
            
        /// <summary>
        /// This field is filled lazily on the first call and then returned on every call as the
        /// same list instance, so a caller that modifies it changes what later calls return.
        /// </summary>
        private List<string> availableScreenCodes;
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes==null)
            {
                this.availableScreenCodes=new List<string>();
                {
                    this.availableScreenCodes.Add("Community.Users.MembershipAdministrativeUserManagement");
                }
                {
                    this.availableScreenCodes.Add("Community.Common.AdminDashboard");
                }
            }
            return this.availableScreenCodes;
        }
        public virtual void InitializeMainFormElement()
        {
            // _frmMainForm is assigned before InitializeMainFormMainTableElement runs, so the
            // table's ParentElement points at this form.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement> { },
                };
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // The view reads the finished form tree under the "frmMainForm" key.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// If this is called before InitializeMainFormElement, _frmMainForm is still null and the
        /// table gets a null ParentElement. Once the field is set, the form initializer will not
        /// rebuild the table.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement> { },
                };
                // Each row initializer runs before its Add, so the field being added is already
                // non-null. The order of the Add calls sets the row order: Row0, then Row2, then
                // Row3.
                InitializeRow0Element();
                _frmMainFormTblMainTable.ChildElements.Add(_trRow0);
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
            }
        }
        public virtual void InitializeRow0Element()
        {
            if (_trRow0 == null)
            {
                // Rows keep their cells in Cells rather than ChildElements. ParentElement reads
                // _frmMainFormTblMainTable, which the table initializer has already assigned.
                _trRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRow0",
                    ParentElement = _frmMainFormTblMainTable,
                    Cells = new MVCViewTableCellCollection { },
                };
                InitializeCell112Element();
                _trRow0.Cells.Add(_tdCell112);
            }
        }
        public virtual void InitializeCell112Element()
        {
            // This cell's only child is the toolbar. It is built by
            // InitializeCell112ToolBarElement and added afterward, so the cell never holds a null
            // entry.
            if (_tdCell112 == null)
            {
                _tdCell112 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCell112",
                    ParentElement = _trRow0,
                    ChildElements = new MVCViewElementCollection<MVCViewElement> { },
                };
                InitializeCell112ToolBarElement();
                _tdCell112.ChildElements.Add(_tdCell112TbToolBar);
            }
        }
    }
}
