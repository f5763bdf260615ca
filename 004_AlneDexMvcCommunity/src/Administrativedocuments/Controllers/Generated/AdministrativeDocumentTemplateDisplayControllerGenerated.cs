/*
 * Defines the fixed identity of a screen that displays one administrative document template: its
 * release, area, controller, view name and screen code. It also declares the view elements the
 * screen is built from, holds an optional template id, and builds the breadcrumb trail. The
 * element fields run from containers down to their contents: a form, its main table, rows, cells,
 * toolbars, field sets, grids and input controls. The breadcrumb is built at most once per
 * controller instance, and only on that first build is it placed in ViewData under
 * "breadcrumbKey". The class is abstract and partial, so a concrete subclass is needed before it
 * can be used.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateDisplayModel>
    {
        #region Variables

        /// <summary>
        /// The area name is used twice: by the AreaName property and by the breadcrumb trigger that
        /// returns to the management screen, which sits in the same area. Changing it moves both.
        /// </summary>
        private const string AREA_NAME = "Administrativedocuments";
        /// <summary>
        /// The controller name and the view name hold the same text. They are separate constants,
        /// so changing one does not rename the other.
        /// </summary>
        private const string CONTROLLER_NAME = "AdministrativeDocumentTemplateDisplay";
        private const string VIEW_NAME = "AdministrativeDocumentTemplateDisplay";

        /// <summary>
        /// This nullable perspective starts as null, which means no perspective has been chosen
        /// until something assigns one.
        /// </summary>
        private System.Nullable<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateDisplayPerspectiveEnum> _currentPerspective = null;
        
        /// <summary>
        /// This is the root of the element tree. The fields that follow are declared container
        /// first, then contents: form, main table, row, cell, then the toolbar and its buttons and
        /// link inside that cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trMTR1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdMTC1;
        /// <summary>
        /// The toolbar is typed by ToolBarEnum, the same nested enum that GetToolBarSelectedItem
        /// returns. Each toolbar item is therefore named by a value of that enum.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _tdMTC1TbToolBar;
        /// <summary>
        /// The top toolbar holds two buttons and one link, the same three kinds of item that the
        /// bottom toolbar placeholder declares further down.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnEdit;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tdMTC1TbToolBarBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tdMTC1TbToolBarLnkBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrMTR3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdMTC3;
        /// <summary>
        /// The content table nests inside the main table's third row. Every field set of the screen
        /// sits under its single row and cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblContentTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trCTR1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1;
        /// <summary>
        /// The general information field set holds an eight-row table, rows 0 to 7. Each row has
        /// cell 1 for a label, cell 2 for the matching input, and a cell 3 with no element field
        /// declared inside it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _tdCTC1FdsGeneralInformationFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAdministrativeDossierLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2;
        /// <summary>
        /// Here the input is a select element, so the value comes from a list of options rather
        /// than free text. Row 3 and row 7 use the same kind of element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selAdministrativeDossier;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDocumentNameLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2;
        /// <summary>
        /// The document name and template code rows (1 and 2) use text boxes, the only free-text
        /// inputs in this field set.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDocumentName;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDocumentTemplateCodeLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDocumentTemplateCode;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFamilyLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selFamily;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSpecificLanguageLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2;
        /// <summary>
        /// Rows 4, 5 and 6 each use a radio button group, so exactly one option of each is meant to
        /// be picked at a time.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgSpecificLanguage;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblValidationTimeLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgValidationTime;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPeriodicityLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgPeriodicity;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTimeMeasurementLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selTimeMeasurement;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell3;
        /// <summary>
        /// This field set differs from the general information table: its single cell holds a div
        /// with its own five-row table. Checkboxes, labels and add/remove lists there each take a
        /// whole row or cell, not the label/input/blank pattern.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _tdCTC1FdsMNPFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tdCTC1FdsMNPFieldSetTblMNPTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMNPD1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divMNPD1TblMNPT1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divMNPD1TblMNPT1TrMNPR1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divMNPD1TblMNPT1TrMNPR1TdMNPC1;
        /// <summary>
        /// The checkbox and its label share one cell, so they stay side by side when the table is
        /// laid out.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkApplyToAllMarkets;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblThisDocumentAppliesToAllMarketGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divMNPD1TblMNPT1TrMNPR2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divMNPD1TblMNPT1TrMNPR2TdMNPC2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMarketsGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divMNPD1TblMNPT1TrMNPR2TdMNPC3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divMNPD1TblMNPT1TrMNPR3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divMNPD1TblMNPT1TrMNPR3TdMNPC4;
        /// <summary>
        /// The add/remove list element appears twice in this group, here and for portals below.
        /// Each follows its own label row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList _arlSelectMarkets;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divMNPD1TblMNPT1TrMNPR4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divMNPD1TblMNPT1TrMNPR4TdMNPC5;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPortalsGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divMNPD1TblMNPT1TrMNPR4TdMNPC6;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divMNPD1TblMNPT1TrMNPR5;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divMNPD1TblMNPT1TrMNPR5TdMNPC7;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList _arlSelectPortals;
        /// <summary>
        /// This field set has a three-row table. Rows 0 and 1 use the label/input/blank pattern
        /// with radio button groups, and row 2 holds a div that nests further field sets.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _tdCTC1FdsTargetCompaniesFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDocumentTypeLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgDocumentType;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCompanyTypeLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgCompanyType;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divFCD1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divFCD1TblFCT1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divFCD1TblFCT1TrFCT1R1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divFCD1TblFCT1TrFCT1R1TdFCT1C1;
        /// <summary>
        /// Two field sets are nested in the same cell, this one and the one declared after the
        /// country grid. Both sit inside the div of row 2 of the table above.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divFCD2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divFCD2TblFCT2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divFCD2TblFCT2TrFCT2R1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divFCD2TblFCT2TrFCT2R1TdFCT2C1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkUseInAllForeign;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUseInAllForeignLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divFCD2TblFCT2TrFCT2R3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divFCD2TblFCT2TrFCT2R3TdFCT2C3;
        /// <summary>
        /// The grid sits in its own row below the checkbox row, so it can take the full width of
        /// the nested table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdCountryGrid;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divDRD1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divDRD1TblDRT1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divDRD1TblDRT1TrDRTR2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDRD1TblDRT1TrDRTR2TdDRTC2;
        /// <summary>
        /// The related documents grid is the only element inside its nested div/table/row/cell
        /// chain.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdRelatedDocumentsGrid;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _tdCTC1FdsParametersFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tdCTC1FdsParametersFieldSetTblParametersTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdCTC1FdsParametersFieldSetTblParametersTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divParamD1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divParamD1TblParamT1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divParamD1TblParamT1TrParamR2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divParamD1TblParamT1TrParamR2TdParamC2;
        /// <summary>
        /// The parameters field set follows the same div, table, row, cell, grid chain as the
        /// related documents group.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdParametersGrid;
        /// <summary>
        /// The fourth main row holds a second toolbar placeholder. It declares the same edit
        /// button, close button and back link kinds as the top toolbar, so the actions can appear
        /// both above and below the content.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrMTR4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrMTR4TdMTC4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEdit;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack;
                                                            /// <summary>
                                                            /// The template id is nullable: null means no
                                                            /// template id has been set. The public property
                                                            /// below reads and writes this field directly.
                                                            /// </summary>
                                                            private System.Nullable<long> _indexAdministrativeDocumentTemplateID;
        /// <summary>
        /// By default no toolbar item is selected, because this returns null. The method is virtual
        /// so a subclass can return a ToolBarEnum value to mark one item as selected.
        /// </summary>
        protected virtual System.Nullable<AdministrativeDocumentTemplateDisplayControllerGenerated.ToolBarEnum> GetToolBarSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// There is no initializer, so this list stays null until something assigns it. Code that
        /// reads it must allow for null.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        #endregion

        #region Properties

        /// <summary>
        /// "Community" also appears as the ReleaseName of both breadcrumb redirect triggers below,
        /// so all three name the same release.
        /// </summary>
        public override string ReleaseName { get { return "Community"; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// The screen code follows release.area.controller: "Community" + "." +
        /// "Administrativedocuments" + "." + "AdministrativeDocumentTemplateDisplay". It is a
        /// literal, so changing AREA_NAME or CONTROLLER_NAME does not update it.
        /// </summary>
        public override string ScreenCode { get { return "Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay"; } }
        
        /// <summary>
        /// This is a plain pass-through to the backing field, with no validation, so any long or
        /// null is accepted.
        /// </summary>
        public System.Nullable<long> IndexAdministrativeDocumentTemplateID
        {
            get { return this._indexAdministrativeDocumentTemplateID; }
            set { this._indexAdministrativeDocumentTemplateID = value; }
        }

                        #endregion

        /// <summary>
        /// The null check makes the method idempotent per instance: a second call leaves the
        /// existing breadcrumb untouched. Because the ViewData assignment sits inside the same
        /// block, a later call also does not store the breadcrumb again.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                // The breadcrumb's list is created empty in the initializer, before any entries
                // are added. The Add calls below rely on it existing.
                _breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                // The current page is a label with no click trigger, unlike the two entries after
                // it, so it is shown but cannot be followed. Its id is this screen's code plus
                // ".BreadCrumb".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel bla0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",

                };
                // The text is set after the initializer, but the effect is the same as setting it
                // inside it. The label reads "View Document".
                bla0.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Document");
                
                // Entries are added from the current page outward: this label, then the management
                // link, then the dashboard link.
                _breadcrumb._list.Add(bla0);
                // The link's id is the management screen's code plus ".BreadCrumb", the same
                // pattern as the label above.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink bla1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.BreadCrumb")
                {
                    Controller = this,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Administrative Document Template Management"),
                    CssClass = "BreadCrumbLink",

                };
                _breadcrumb._list.Add(bla1);
                // Clicking the management link redirects to the Index action of the
                // AdministrativeDocumentTemplateManagement controller in this same area, reusing
                // AREA_NAME rather than repeating the literal.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger bla2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "AdministrativeDocumentTemplateManagement",
                    ReleaseName = "Community",

                };
                // OnClick is a collection, so the redirect is added to it rather than assigned.
                // Other triggers added to the same link would run alongside it.
                bla1.OnClick.Add(bla2);
                // Each link's target screen code is recorded on the breadcrumb. Management is
                // "Community" + "." + "Administrativedocuments" + "." +
                // "AdministrativeDocumentTemplateManagement". The current screen's own code is not
                // added, because the current entry is a label rather than a link.
                _breadcrumb.ScreenCodes.Add("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement");
                // The dashboard link points to a different area, "Common", so its id and trigger
                // use literals instead of AREA_NAME.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink bla3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink",

                };
                _breadcrumb._list.Add(bla3);
                // This trigger redirects to the Index action of AdminDashboard in the Common area,
                // in the same Community release.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger bla4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community",

                };
                bla3.OnClick.Add(bla4);
                // This is the second and last screen code recorded, one per link entry. It follows
                // the same release.area.controller pattern.
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                // Views find the breadcrumb under the key "breadcrumbKey", so the key must match
                // wherever it is read.
                base.ViewData["breadcrumbKey"] = _breadcrumb;

            }

        }
    }
}
