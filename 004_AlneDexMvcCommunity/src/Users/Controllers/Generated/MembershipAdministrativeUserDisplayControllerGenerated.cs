/*
 * Builds and caches the tree of view elements for a screen that shows one administrative user's
 * details, and builds the breadcrumb trail that leads back to the screens above it. Each field
 * holds one element of the tree, and each Initialize method creates its element only while that
 * field is null. An Initialize method sets Controller, Id and ParentElement, creates a child
 * collection, then calls the initializer of each child and adds the result. A parent field must
 * therefore be assigned before its children's initializers run, because they read it to set
 * ParentElement. The finished roots are handed to the view through ViewData under "breadcrumbKey"
 * and "frmMainForm".
 */
using System;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HelperMethods;
using Fenlalio.CommonLibrary.MvcLib.Security.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Users.Models;
using System.Web.Mvc;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    [MVCSecurityManagerAttribute(SecurityModel = true)]
    public abstract partial class MembershipAdministrativeUserDisplayControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserDisplayModel>
    {
        /// <summary>
        /// Route values returned by the AreaName, ControllerName and ViewName overrides; the view
        /// and controller share the same name here.
        /// </summary>
        private const string AREA_NAME = "Users";

        private const string CONTROLLER_NAME = "MembershipAdministrativeUserDisplay";

        private const string VIEW_NAME = "MembershipAdministrativeUserDisplay";

        private MembershipAdministrativeUserDisplayPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Overridable hook for the toolbar's selected item; this version returns null.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// Root of the form tree. It and every element field below stay null until their Initialize
        /// method runs, and that null check makes each element get built once per controller
        /// instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _frmMainFormTblMainTable;

        protected MVCViewTableRow _frmMainFormTblMainTableTrRow0;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow0TdCell1;

        /// <summary>
        /// Toolbar in the top row, typed by ToolBarEnum; its button and link fields follow it.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow0TdCell1TbToolBar;

        protected MVCViewButton _btnEdit;

        protected MVCViewButton _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp;

        protected MVCViewLink _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack;

        /// <summary>
        /// Row 2 of the main table, which holds the user detail fieldsets between the top and
        /// bottom toolbars.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;

        protected MVCViewTableCell _tdCell1;

        protected MVCViewTable _tblTable12;

        protected MVCViewTableRow _trrowFirst;

        protected MVCViewTableCell _tdcell1234;

        /// <summary>
        /// Fieldsets for user information, company information, portal access, marketplace access,
        /// company access and access level; each nests a table, a row and cells that hold its label
        /// and input.
        /// </summary>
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

        /// <summary>
        /// Radio-button group for the administrator flag, followed by an add/remove list for
        /// portals.
        /// </summary>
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

        /// <summary>
        /// Grid inside the company access fieldset.
        /// </summary>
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

        /// <summary>
        /// Select control inside the access level fieldset, labelled by
        /// _lblAdministrativeModesLabel.
        /// </summary>
        protected MVCViewSelect _selAdministrativeModesSelectP2Gen;

        /// <summary>
        /// Row 3 of the main table, holding a second toolbar with its own edit, close and back
        /// elements.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;

        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;

        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit;

        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;

        protected MVCViewLink _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack;

        /// <summary>
        /// Release name "Community". The breadcrumb triggers below pass the same value when they
        /// redirect.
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
        /// Screen code made of release, area and controller joined with dots. The breadcrumb screen
        /// codes below use the same pattern for the screens they link to.
        /// </summary>
        public override string ScreenCode { get { return "Community.Users.MembershipAdministrativeUserDisplay"; } }

        /// <summary>
        /// Nullable id with a plain getter and setter; it stays null until a caller assigns it.
        /// </summary>
        private long? _indexId;
        public long? IndexId
        {
            get { return _indexId; }
            set { _indexId = value; }
        }

        /// <summary>
        /// Builds the breadcrumb once. Items go into _list in this order: the current screen as a
        /// plain label, then a link to the management screen, then a link to the admin dashboard.
        /// Each link gets a redirect trigger, and its screen code goes into ScreenCodes.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {

            // If _breadcrumb is already set, nothing runs, including the ViewData assignment at
            // the end.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null)
                            {
                                Id = "breadcrumb",
                                Controller = this,
                                _list = new System.Collections.Generic.List<MVCViewElement>()
                            };

                // The current screen is a label, not a link, because the user is already there.
                // Its text is assigned through MVCViewSpan.Text after the object initializer runs.
                MVCViewLabel _elementN1 = new MVCViewLabel("Community.Users.MembershipAdministrativeUserDisplay.BreadCrumb")
                                            {
                                                Controller = this,
                                                CssClass = "BreadCrumbLabel",
                                            };
                ((MVCViewSpan)_elementN1).Text = new StringValueWrapper("Administrative User Detail");
                _breadcrumb._list.Add(_elementN1);

                MVCViewLink _elementN2 = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.BreadCrumb")
                                            {
                                                Controller = this,
                                                Text = new StringValueWrapper("Administrative Users Management"),
                                                CssClass = "BreadCrumbLink",
                                            };
                _breadcrumb._list.Add(_elementN2);

                // Clicking the management link redirects to the Index action of
                // MembershipAdministrativeUserManagement in the Users area of the Community
                // release.
                MVCViewElementRedirectToActionTrigger _triggerN3 = new MVCViewElementRedirectToActionTrigger()
                                            {
                                                Controller = this,
                                                ActionName = "Index",
                                                AreaName = "Users",
                                                ControllerName = "MembershipAdministrativeUserManagement",
                                                ReleaseName = "Community",
                                            };
                _elementN2.OnClick.Add(_triggerN3);
                // Records the linked screen's code. The two codes added here match the two that
                // BreadCrumbAvailabledScreenCodes returns.
                _breadcrumb.ScreenCodes.Add("Community.Users.MembershipAdministrativeUserManagement");

                MVCViewLink _elementN4 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                                            {
                                                Controller = this,
                                                Text = new StringValueWrapper("Admin Dashboard"),
                                                CssClass = "BreadCrumbLink",
                                            };
                _breadcrumb._list.Add(_elementN4);

                // The dashboard link redirects to the Index action of AdminDashboard in the Common
                // area.
                MVCViewElementRedirectToActionTrigger _triggerN5 = new MVCViewElementRedirectToActionTrigger()
                                            {
                                                Controller = this,
                                                ActionName = "Index",
                                                AreaName = "Common",
                                                ControllerName = "AdminDashboard",
                                                ReleaseName = "Community",
                                            };
                _elementN4.OnClick.Add(_triggerN5);
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                // Gives the finished breadcrumb to the view under "breadcrumbKey".
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes, filled on first call.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        /// <summary>
        /// Returns the screen codes the breadcrumb can link to: management first, then dashboard.
        /// Later calls return the same list instance, so a change a caller makes to it is seen by
        /// every later call.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("Community.Users.MembershipAdministrativeUserManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Entry point for building the form. It creates the form, then builds the whole main table
        /// beneath it through the chained Initialize calls, and publishes the form under
        /// "frmMainForm".
        /// </summary>
        public virtual void InitializeMainFormElement()
        {

            if (_frmMainForm == null)
            {
                // Assigned before InitializeMainFormMainTableElement runs, because that method
                // reads _frmMainForm as the table's ParentElement. Calling the table initializer
                // first would leave that parent null.
                _frmMainForm = new MVCViewForm(null)
                            {
                                Controller = this,
                                Id = "frmMainForm",
                            };

                // The collection must exist before the Add below; a null ChildElements would fail
                // there.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the table and its whole subtree, then adds the finished table as the
                // form's only child.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);

                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Builds the main table with CSS class "FormContainer". Its rows are added in the order 0,
        /// 2, 3, each right after its initializer returns.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {

            // When the table already exists, this returns without adding rows again, so repeated
            // calls do not duplicate children.
            if (_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new MVCViewTable(null)
                            {
                                Controller = this,
                                Id = "frmMainForm_tblMainTable",
                                ParentElement = _frmMainForm,
                                CssClass = "FormContainer",
                            };

                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each row initializer sets its field before returning, so the Add that follows
                // adds a built row, not null.
                InitializeMainFormMainTableRow0Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow0);

                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);

                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
            }
        }

        /// <summary>
        /// Builds row 0, which holds the top toolbar. Table rows keep their children in a Cells
        /// collection, not ChildElements.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow0Element()
        {

            if (_frmMainFormTblMainTableTrRow0 == null)
            {
                // Set before the cell initializer runs so the cell can use it as ParentElement.
                _frmMainFormTblMainTableTrRow0 = new MVCViewTableRow(null)
                            {
                                Controller = this,
                                Id = "frmMainForm_tblMainTable_trRow0",
                                ParentElement = _frmMainFormTblMainTable,
                            };

                _frmMainFormTblMainTableTrRow0.Cells = new MVCViewTableCellCollection();

                InitializeMainFormMainTableRow0Cell1Element();
                _frmMainFormTblMainTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow0TdCell1);
            }
        }

        /// <summary>
        /// Builds the only cell of row 0 and places the top toolbar inside it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow0Cell1Element()
        {

            if (_frmMainFormTblMainTableTrRow0TdCell1 == null)
            {
                // Assigned first because the toolbar initializer called below may read this field
                // as its parent.
                _frmMainFormTblMainTableTrRow0TdCell1 = new MVCViewTableCell(null)
                            {
                                Controller = this,
                                Id = "frmMainForm_tblMainTable_trRow0_tdCell1",
                                ParentElement = _frmMainFormTblMainTableTrRow0,
                            };

                _frmMainFormTblMainTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The toolbar field is set by this call, so it must run before the Add on the next
                // line.
                InitializeMainFormMainTableRow0Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow0TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow0TdCell1TbToolBar);
            }
        }
    }
}
