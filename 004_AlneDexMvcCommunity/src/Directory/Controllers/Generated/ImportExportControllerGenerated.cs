/*
 * Abstract partial controller base for the Directory area's import/export settings screen, typed
 * to ImportExportModel through CommunityControllerBase. It holds one protected field per view
 * element of a form laid out as a nested table: a top row with a toolbar, a form row of fieldsets
 * (import file and button, checkboxes, radio button groups, numeric boxes, a select and a text
 * box), and a bottom row with a second toolbar. Every initializer shown here is lazy: it builds
 * its element only while the field is null, and the parent's initializer then adds it to the
 * parent's ChildElements, so repeated calls reuse the same instances. The breadcrumb and the form
 * are published to the view through ViewData under "breadcrumbKey" and "frmMainForm".
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.IO;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    public abstract partial class ImportExportControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Directory.Models.ImportExportModel>
    {
        /// <summary>
        /// Returned by the AreaName override below and matches the middle part of ScreenCode.
        /// </summary>
        private const string AREA_NAME = "Directory";

        /// <summary>
        /// Returned by the ControllerName override and matches the last part of ScreenCode.
        /// </summary>
        private const string CONTROLLER_NAME = "ImportExport";

        /// <summary>
        /// Returned by the ViewName override; it has the same text as the controller name.
        /// </summary>
        private const string VIEW_NAME = "ImportExport";

        /// <summary>
        /// Nullable, so it stays null until some code assigns a perspective.
        /// </summary>
        private AlneDex.Mvc.Community.Directory.Models.ImportExportPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; null until that method first runs, then the
        /// same list is returned on every later call.
        /// </summary>
        private List<string> availableScreenCodes;

        #region property definition

        /// <summary>
        /// Fixed release name; the breadcrumb trigger below uses the same "Community" value for its
        /// ReleaseName, and ScreenCode starts with it.
        /// </summary>
        override public string ReleaseName { get { return "Community"; } }

        #endregion



        #region methods

        /// <summary>
        /// Virtual hook that returns null here; a derived class can override it to return a
        /// ToolBarEnum value instead.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        #endregion


        /// <summary>
        /// Root form of the screen, created by InitializeMainFormElement; its only child is the
        /// main table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        /// <summary>
        /// Main layout table, created by InitializeMainFormMainTableElement with the form as
        /// ParentElement; it holds the top, form and bottom rows in that order.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;

        /// <summary>
        /// First row of the main table; its cell holds the upper toolbar.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRowTop;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRowTopTdCell1;

        /// <summary>
        /// Upper toolbar widget, typed by ToolBarEnum; the save and close buttons and the back link
        /// below belong to it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSave;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarBtnClosePopUp;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tbToolBarLnkBack;

        /// <summary>
        /// Middle row of the main table; its single cell holds all the settings fieldsets that
        /// follow.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrFormRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1;

        /// <summary>
        /// Import fieldset: one row pairs a label with the file input, a second row holds the
        /// import button, and each row has three cells with the control in the middle one.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblImportFileLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFile _flImportFile;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell2;
        /// <summary>
        /// Button of the import fieldset, placed in the middle cell of the second row under the
        /// file input.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnImport;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell3;
        
        /// <summary>
        /// Evaluations fieldset: one row of label, checkbox and a trailing empty-named third cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTurnEvaluationsPublicLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkTurnEvaluationsPublic;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell3;

        /// <summary>
        /// Non-compliances fieldset with the same three-cell layout, holding a single checkbox.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTurnAllNonCompliancesAvailableLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkTurnAllNonCompliancesAvailable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell3;

        /// <summary>
        /// BPIN fieldset with one row whose middle cell holds a radio button group.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblIsBPINMandatoryLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgIsBPINMandatory;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell3;

        /// <summary>
        /// CUFE fieldset, laid out like the BPIN one with a radio button group in the middle cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblValidateCUFELabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgValidateCUFE;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell3;

        /// <summary>
        /// Contribution base fieldset with three rows: a numeric box, then a select, then a radio
        /// button group, each in the middle cell with its label to the left.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblContributionBaseControlTextBoxLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxContributionBaseControlTextBox;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSocialSecurityValueComboLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selSocialSecurityValueCombo;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblInteroperabilityWithMinistryOfHealthLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgInteroperabilityWithMinistryOfHealth;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell3;

        /// <summary>
        /// Notifications email fieldset with one row whose middle cell holds a text box.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lbltxtIPNotificationsEmailLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txttxtIPNotificationsEmail;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell3;

        /// <summary>
        /// SPGR fieldset with one row whose middle cell holds a radio button group.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblInteroperabilityWithSPGRLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgInteroperabilityWithSPGR;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell3;

        /// <summary>
        /// Young group fieldset with one row whose middle cell holds a numeric box.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblYoungGroupAgeLimitLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxYoungGroupAgeLimit;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell3;


        /// <summary>
        /// Last row of the main table; its cell holds the second toolbar.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRowBottom;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRowBottomTdCell1;

        /// <summary>
        /// Second toolbar in the bottom row, typed like the upper one; it has its own save and
        /// close buttons and back link.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceholder;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceholderBtnSave;
		
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceholderBtnClosePopUp;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tbToolBarPlaceholderLnkBack;
		
        /// <summary>
        /// Overrides expose the constants above so the base class can build routes and look up
        /// views.
        /// </summary>
        override public string AreaName { get { return AREA_NAME; } }

        override public string ControllerName { get { return CONTROLLER_NAME; } }

        override public string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// Screen code joins release, area and controller with dots, "Community" + "Directory" +
        /// "ImportExport"; the breadcrumb label id below is this code plus ".BreadCrumb".
        /// </summary>
        override public string ScreenCode { get { return "Community.Directory.ImportExport"; } }

        /// <summary>
        /// Builds the breadcrumb only once per controller instance. Its list gets two entries in
        /// order: a label for this screen, then a link that redirects to the admin dashboard. The
        /// dashboard's screen code is also recorded on the breadcrumb.
        /// </summary>
        override public void InitializeBreadCrumbElement()
        {
            #region Breadcrumb link

            // Guard so a second call neither adds duplicate entries nor rebuilds the widget; the
            // ViewData assignment further down is inside this block, so it only runs on the call
            // that builds the breadcrumb.
            if (_breadcrumb == null)
            {
                // The list is created empty here because the two Add calls below write straight
                // into _list.
                _breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                #region add screenshot element CurrentScreenshotLabel0 ins Breadcrumb

                // The label's id follows the pattern of screen code plus ".BreadCrumb"; the
                // CssClass is what sets it apart from the link entry.
                var currentScreenshotLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Directory.ImportExport.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };

                // Text is wrapped in a StringValueWrapper rather than assigned as a plain string,
                // the same way the link's Text is set below.
                currentScreenshotLabel.Text = new StringValueWrapper("Directory Management");

                _breadcrumb._list.Add(currentScreenshotLabel);

                #endregion

                #region add screenshot element ScreenLink0 ins Breadcrumb

                // Link id uses the target screen's code, "Community.Common.AdminDashboard", plus
                // ".BreadCrumb", the same pattern as the label above.
                var screenLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink"
                };

                _breadcrumb._list.Add(screenLink);

                #region add trigger ScreenTrigger0 ins ScreenLink0

                // Redirect trigger that names its target by parts: action "Index", area "Common",
                // controller "AdminDashboard", release "Community", the same parts that make up
                // the screen code added just below.
                var screenTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community"
                };
                // Attaching the trigger to OnClick is what turns the link into navigation; without
                // it the entry would carry text only.
                screenLink.OnClick.Add(screenTrigger);

                // Records the target screen on the breadcrumb; this is the same single code that
                // BreadCrumbAvailabledScreenCodes returns.
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                // Publishes the widget under "breadcrumbKey" so the view can render it; only
                // reached on the first build.
                ViewData["breadcrumbKey"] = _breadcrumb;

                #endregion
                #endregion
            }

            #endregion
        }

        /// <summary>
        /// Lazily creates the list with one entry, the admin dashboard screen code, and then
        /// returns that same list instance, so a caller that adds to the result changes what later
        /// calls see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();

                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Entry point for building the form tree. It creates the form, asks the table initializer
        /// to build the whole table under it, adds the table as the form's only child and publishes
        /// the form in ViewData. Nothing happens once _frmMainForm is set.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form field is assigned before the table initializer runs, so the table's
                // ParentElement picks up this instance instead of null.
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };

                // A fresh collection is needed before the Add below, since the form is created
                // without one.
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Must run before the Add on the next line: the Add reads
                // _frmMainFormTblMainTable, which this call fills in.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // Stored under the same key as the form's Id so the view can fetch the tree root.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Creates the main table and fills it with three rows, each built by its own initializer.
        /// If the table already exists it is left as it is, together with its rows.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                // ParentElement is read from _frmMainForm at this moment; when this method runs
                // through InitializeMainFormElement the form is already set. The Id is the parent
                // id, an underscore and the table name, "frmMainForm" + "_tblMainTable".
                _frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };

                // Children are collected in a new collection, and the order of the Add calls below
                // sets the row order: top, then form, then bottom.
                _frmMainFormTblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Each row initializer runs just before its Add, because the Add reads the row
                // field that the initializer assigns.
                InitializeMainFormMainTableRowTopElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowTop);
                InitializeMainFormMainTableFormRowElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRow);
                InitializeMainFormMainTableRowBottomElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowBottom);
            }
        }
    }
}
