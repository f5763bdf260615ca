using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.EntitiesBase;
using MetaModel = Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Security;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated {
    public abstract partial class CompanySearchViewFullControllerGenerated : BusinessLineControllerBase<Models.CompanySearchViewFullModel> {
        
        /// <summary>
        /// The (C#) name of the Area to find the View.
        /// <para>{To override, set 'AreaName' on the DataSource}</para>
        /// </summary>
        private const string AREA_NAME = "TenderingSupport";

        /// <summary>
        /// The name of the Controller.
        /// <para>{To override, set 'Name' on the DataSource}</para>
        /// </summary>
        private const string CONTROLLER_NAME = "CompanySearchViewFull";

        /// <summary>
        /// The name of the Controller's main View.
        /// <para>{To override, set 'ViewName' on the DataSource}</para>
        /// </summary>
        private const string VIEW_NAME = "CompanySearchViewFull";

        /// <summary>
        /// The option, of the Init Action or Perspectives (to default for the controller) (user to render the corresponding fields and apply the respective validations and options).
        /// </summary>
        private Models.CompanySearchViewFullPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Holds the option of the Init Action or Perspectives (to default for the controller) (user to initialize the corresponding elements).
        /// </summary>
        private Models.CompanySearchViewFullInitActionEnum? _currentInitAction;

        /// <summary>
        /// Holds the main element.
        /// <para>{To override, set a new 'ScreenCode' on the DataSource}</para>
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// frmMainForm_fdsSearchSectionFieldSet
        /// </summary>
        protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;

        /// <summary>
        /// frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable
        /// </summary>
        protected MVCViewTable _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable;

        /// <summary>
        /// frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0
        /// </summary>
        protected MVCViewTableRow _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;

        /// <summary>
        /// frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1;

        /// <summary>
        /// frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2;

        /// <summary>
        /// tblDummyTable
        /// </summary>
        protected MVCViewTable _tbldummyTable;

        /// <summary>
        /// tblDummyTable_trRow1
        /// </summary>
        protected MVCViewTableRow _tbldummyTableTrRow1;

        /// <summary>
        /// tblDummyTable_trRow1_tdCell1
        /// </summary>
        protected MVCViewTableCell _tbldummyTableTrRow1TdCell1;

        /// <summary>
        /// frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3;

        /// <summary>
        /// frmMainForm_tblContainerTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;

        /// <summary>
        /// lblSearchGen
        /// </summary>
        protected MVCViewLabel _lblSearchGen;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;

        /// <summary>
        /// txtAllWords2SearchGen
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchGen;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1;

        /// <summary>
        /// lblCompanyNameGen
        /// </summary>
        protected MVCViewLabel _lblCompanyNameGen;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2;

        /// <summary>
        /// txtCompanyName1Gen
        /// </summary>
        protected MVCViewTextBox _txtCompanyName1Gen;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1;

        /// <summary>
        /// spnVATNumberGen
        /// </summary>
        protected MVCViewSpan _spnVATNumberGen;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2;

        /// <summary>
        /// txtVATGen
        /// </summary>
        protected MVCViewTextBox _txtVATGen;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1;

        /// <summary>
        /// spnDUNSGen
        /// </summary>
        protected MVCViewSpan _spnDUNSGen;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2;

        /// <summary>
        /// txtDUNS1Gen
        /// </summary>
        protected MVCViewTextBox _txtDUNS1Gen;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1;

        /// <summary>
        /// spnCountryGen
        /// </summary>
        protected MVCViewSpan _spnCountryGen;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2;

        /// <summary>
        /// selCountryFId
        /// </summary>
        protected MVCViewSelect _selCountryFId;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell1;

        /// <summary>
        /// lblCategoryGen
        /// </summary>
        protected MVCViewLabel _lblCategoryGen;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6_tdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6_tdCell2_tblCategoryTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTable;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6_tdCell2_tblCategoryTable_trRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6_tdCell2_tblCategoryTable_trRow1_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell1;

        /// <summary>
        /// spnCompanySearchCategory
        /// </summary>
        protected MVCViewSpan _spnCompanySearchCategory;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6_tdCell2_tblCategoryTable_trRow1_tdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell2;

        /// <summary>
        /// btnSelectCategoryGen
        /// </summary>
        protected MVCViewButton _btnSelectCategoryGen;

        /// <summary>
        /// btnRemoveGen
        /// </summary>
        protected MVCViewButton _btnRemoveGen;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow7
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow7_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell1;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow7_tdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell2;

        /// <summary>
        /// btnSearchButton
        /// </summary>
        protected MVCViewButton _btnSearchButton;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow7_tdCell3
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell3;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2;

        /// <summary>
        /// frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1;

        /// <summary>
        /// frmMainForm_brkbreak1
        /// </summary>
        protected MVCViewBreakline _frmMainFormBrkbreak1;

        /// <summary>
        /// frmMainForm_divResultsSection
        /// </summary>
        protected MVCViewDiv _frmMainFormDivResultsSection;

        /// <summary>
        /// grdCompaniesMatchingResults
        /// </summary>
        protected MVCViewGrid _grdCompaniesMatchingResults;

        /// <summary>
        /// frmMainForm_divCreateCompanySection
        /// </summary>
        protected MVCViewDiv _frmMainFormDivCreateCompanySection;

        /// <summary>
        /// frmMainForm_divCreateCompanySection_tblTable1
        /// </summary>
        protected MVCViewTable _frmMainFormDivCreateCompanySectionTblTable1;

        /// <summary>
        /// frmMainForm_divCreateCompanySection_tblTable1_trRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormDivCreateCompanySectionTblTable1TrRow1;

        /// <summary>
        /// frmMainForm_divCreateCompanySection_tblTable1_trRow1_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell1;

        /// <summary>
        /// spnIfYouDontFindTheCompanyThatYouGen
        /// </summary>
        protected MVCViewSpan _spnIfYouDontFindTheCompanyThatYouGen;

        /// <summary>
        /// frmMainForm_divCreateCompanySection_tblTable1_trRow1_tdCell2
        /// </summary>
        protected MVCViewTableCell _frmMainFormDivCreateCompanySectionTblTable1TrRow1TdCell2;

        /// <summary>
        /// btnCreateCompanyButton
        /// </summary>
        protected MVCViewButton _btnCreateCompanyButton;

        /// <summary>
        /// frmMainForm_divButtons
        /// </summary>
        protected MVCViewDiv _frmMainFormDivButtons;

        /// <summary>
        /// btnCancelGen
        /// </summary>
        protected MVCViewButton _btnCancelGen;

        /// <summary>
        /// btnAddGen
        /// </summary>
        protected MVCViewButton _btnAddGen;

        /// <summary>
        /// singleSupplierBusinessCardName
        /// </summary>
        private string _singleSupplierBusinessCardName;

        /// <summary>
        /// multipleSupplierBusinessCardName
        /// </summary>
        private string _multipleSupplierBusinessCardName;

        /// <summary>
        /// searchCompaniesAllWords2Search
        /// </summary>
        private string _searchCompaniesAllWords2Search;

        /// <summary>
        /// searchCompaniesCompanyName
        /// </summary>
        private string _searchCompaniesCompanyName;

        /// <summary>
        /// searchCompaniesVAT
        /// </summary>
        private string _searchCompaniesVAT;

        /// <summary>
        /// searchCompaniesDUNS
        /// </summary>
        private string _searchCompaniesDUNS;

        /// <summary>
        /// searchCompaniesCountryCode
        /// </summary>
        private string _searchCompaniesCountryCode;

        #region (K) Attributes

        /// <summary>
        /// Gets the current name of the release.
        /// </summary>
        public override string ReleaseName => "BusinessLine";

        /// <summary>
        /// Gets the (C#/Asp.NET MVC) area where our View will be sought in. (Used to find the controller through reflection).
        /// </summary>
        /// <value>The controller.</value>
        public override string AreaName
        {
            get
            {
                // The property returns a constant, "TenderingSupport", which is used to locate the
                // controller and view by reflection. Renaming the area folder without updating
                // AREA_NAME breaks that lookup.
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets the (C#/Asp.NET MVC) name of our Controller. (Used to find the controller through reflection).
        /// </summary>
        /// <value>The controller.</value>
        public override string ControllerName
        {
            get
            {
                // The value must equal the controller's MVC name, "CompanySearchViewFull", for
                // reflection-based lookup to find this controller.
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Gets the (C#/Asp.NET MVC) name of our Controller's main View. (Used to find the view through reflection).
        /// </summary>
        /// <value>The controller.</value>
        public override string ViewName
        {
            get
            {
                // The view name is the same as the controller name, so the main view file must be
                // named "CompanySearchViewFull".
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Gets the screen code for this screen or window. This will enable or not the user's permissions to access it.
        /// This must match definitions within the 'R Model', or else, permissions will never be granted to users.
        /// </summary>
        /// <value>The screen code.</value>
        public override string ScreenCode
        {
            get
            {
                // The permission lookup keys on this string. As the existing remark says, it must
                // match the definitions in the 'R Model' exactly, or access will never be granted.
                return "BusinessLine.TenderingSupport.CompanySearchViewFull";
            }
        }
        
        /// <summary>
        /// The backing field holds whatever value was last set through the property. It starts as
        /// null, and neither the getter nor the setter checks or transforms the value.
        /// </summary>
        private string _selectSingleElementCode;

        /// <summary>
        /// Gets or sets the code of the Element that is elegible for selecting a Single Element.
        /// </summary>
        public string SelectSingleElementCode
        {
            get
            {
                return _selectSingleElementCode;
            }
            set
            {
                // No validation is done, so null or an empty string is stored as given.
                _selectSingleElementCode = value;
            }
        }

        #endregion

        #region (K) Methods

        /// <summary>
        /// A list with the codes of the screens that it may navigate to (to be shown in the bread crumb).
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// This method supplies the breadcrumb's list of reachable screen codes.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created lazily on first call, so callers always receive a non-null list,
            // and the same instance every time. Nothing in this class adds any codes, so the list
            // stays empty unless another part of the class or a caller fills it.
            if (availableScreenCodes == null)
                availableScreenCodes = new List<string>();
            // The live list is returned, not a copy, so anything a caller adds to it persists for
            // the lifetime of this controller instance.
            return availableScreenCodes;
        }

        /// <summary>
        /// Returning true makes the base controller skip its access validation for this screen.
        /// ScreenCode is still declared, but whether the base class consults it when validation is
        /// disabled depends on the base controller.
        /// </summary>
        protected override bool DisableAccessValidation() {
            return true;
        }


        /// <summary>
        /// This method builds the whole element tree for the main form and registers it. It is
        /// virtual, so a derived class can extend or replace the build while still relying on the
        /// null guards.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // Each Initialize method builds its element only when the backing field is still null.
            // Repeated calls are therefore harmless and return the existing tree. A derived class
            // can pre-populate a field, or override one of these virtual methods, to replace a
            // branch before the form is assembled. The same guard pattern repeats in every
            // Initialize method below.
            if (_frmMainForm == null) {
                _frmMainForm = new MVCViewForm {Controller=this, Id="frmMainForm"};
                // ChildElements has to be assigned before any Add call, because a freshly
                // constructed form is not given a collection here.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is built by its own initializer and then appended. Appending the
                // field right after the call depends on that initializer having assigned it. An
                // override that leaves the field null would add a null entry to ChildElements.
                InitializeMainFormSearchSectionFieldSetElement();
                // The order of these Add calls is the render order of the form: search fieldset,
                // container table, line break, results section, create-company section, then the
                // buttons. Reordering the pairs reorders the page.
                _frmMainForm.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSet);
                
                // The container table holds the search widget with its keyword, name, VAT, DUNS,
                // country and category inputs.
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                
                // The break element separates the search area from the results section.
                InitializeMainFormbreak1Element();
                _frmMainForm.ChildElements.Add(_frmMainFormBrkbreak1);
                
                // The results section contains the companies-matching grid.
                InitializeMainFormResultsSectionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivResultsSection);
                
                // The create-company section comes after the results, so it is shown below them.
                InitializeMainFormCreateCompanySectionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivCreateCompanySection);
                
                // The buttons section is added last, so the action buttons render at the bottom of
                // the form.
                InitializeMainFormButtonsElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivButtons);

                // The finished form is published in ViewData under its own id, "frmMainForm". This
                // happens inside the null guard, so it runs once per controller instance, and only
                // after the whole element tree is attached. A view that reads this key before
                // InitializeMainFormElement has run finds nothing there.
                ViewData[_frmMainForm.Id] = _frmMainForm;
                // The Enter-key trigger is attached only after every child section has been built,
                // so the button it points at already exists when the trigger is wired. Pressing
                // Enter anywhere in the form acts as if the search button had been pressed. The
                // target is resolved through GetId rather than the literal element id, so it
                // follows whatever id mapping GetId applies.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// This method builds the search fieldset and its single nested table. It expects
        /// _frmMainForm to be assigned already when it is used as the parent, so it must run after
        /// the form is created.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetElement() {
            if (_frmMainFormFdsSearchSectionFieldSet == null) {
                _frmMainFormFdsSearchSectionFieldSet = new MVCViewFieldSet {Controller=this, Id="frmMainForm_fdsSearchSectionFieldSet"};
                // The parent link is set explicitly. It is not derived from the Add on the
                // parent's collection, so both sides of the relationship are maintained by hand in
                // each initializer.
                _frmMainFormFdsSearchSectionFieldSet.ParentElement = _frmMainForm;
                // Help text, tooltip and legend are all resolved from the same "SearchTitle"
                // placeholder key, so changing that key changes all three together. Only the
                // legend call receives the element itself.
                _frmMainFormFdsSearchSectionFieldSet.HelpText = InitializePerspectivePlaceholderHelpText("SearchTitle");
                _frmMainFormFdsSearchSectionFieldSet.Title = InitializePerspectivePlaceholderToolTip("SearchTitle");
                _frmMainFormFdsSearchSectionFieldSet.Legend = InitializePerspectivePlaceholderValue("SearchTitle", _frmMainFormFdsSearchSectionFieldSet);
                // The collection must be created before the nested table initializer runs. That
                // initializer only assigns its own field, and it is this method that appends the
                // result.
                _frmMainFormFdsSearchSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormSearchSectionFieldSetSearchSectionTableElement();
                _frmMainFormFdsSearchSectionFieldSet.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable);
                
            }
        }

        /// <summary>
        /// This method builds the layout table inside the search fieldset. The parent reference
        /// assumes that the fieldset field was assigned first.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableElement() {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable == null) {
                // The "Form" CSS class is applied to the table that lays out the search fieldset's
                // contents.
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable = new MVCViewTable {Controller=this, Id="frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable", CssClass="Form"};
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ParentElement = _frmMainFormFdsSearchSectionFieldSet;
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row is built and then added as the table's single child, so this table
                // always holds exactly one row.
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0);
                
            }
        }

        /// <summary>
        /// This method builds row 0 of the search section table with its three cells.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Element() {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 == null) {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0 = new MVCViewTableRow {Controller=this, Id="frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0"};
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTable;
                // Rows keep their children in Cells, a MVCViewTableCellCollection, not in
                // ChildElements. It must exist before the three Add calls that follow.
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
                // The cells are added in order 1, 2, 3, and this order becomes their left-to-right
                // position in the row.
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1);
                
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2);
                
                InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0.Cells.Add(_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3);
                
            }
        }

        /// <summary>
        /// This method builds the first cell of row 0. It runs during the row build, so the row
        /// field is already set when it is used as the parent.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell1Element() {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 == null) {
                // The "Label" CSS class marks this first cell of the row. No children are attached
                // to it here.
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1 = new MVCViewTableCell {Controller=this, Id="frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell1", CssClass="Label"};
                // The parent is the row, not the table. This matches the Cells collection the cell
                // is added to.
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell1.ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0;
            }
        }
        #endregion
    }
}
