/*
 * Declares the abstract base for the administrative document template edit screen. It holds
 * protected references to the view elements of the form, from the outer form and its layout tables
 * down to the inputs, grids and toolbar buttons. It also fixes the screen's identity strings and
 * exposes them as overrides of CommunityControllerBase, which is typed on
 * AdministrativeDocumentTemplateEditModel. No control field is assigned here, so each stays null
 * until code that builds the view sets it. The nullable template ID property holds which record is
 * edited, and the toolbar hook returns null unless a subclass overrides it.
 */
#region Using Directives
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.CommonBusiness.Services.Contracts;
#endregion Using Directives

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
	{
		/// <summary>
		/// The area, controller and view names feed the overrides in the Overriden region.
		/// CONTROLLER_NAME and VIEW_NAME hold the same text, so renaming one without the other
		/// makes the view name differ from the controller name.
		/// </summary>
		private const string AREA_NAME = "Administrativedocuments";
		private const string CONTROLLER_NAME = "AdministrativeDocumentTemplateEdit";
		private const string VIEW_NAME = "AdministrativeDocumentTemplateEdit";
		private AdministrativeDocumentTemplateEditPerspectiveEnum? _currentPerspective;
		private AdministrativeDocumentTemplateEditInitActionEnum? _currentInitAction;
		#region Controls
		/// <summary>
		/// This is the root of the control tree. The form holds a main table whose rows MTR1 (top
		/// toolbar), MTR3 (content) and MTR4 (bottom toolbar placeholder) are declared in that
		/// order. Each field name chains the names of its containers, so a field's prefix shows
		/// where it sits, for example form, main table, row MTR4, cell MTC4, toolbar, then button.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainTable;
		protected MVCViewTableRow _trMTR1;
		protected MVCViewTableCell _tdMTC1;
		/// <summary>
		/// This is the top toolbar. It and the placeholder toolbar in row MTR4 each carry a Save
		/// button, a ClosePopUp button and a Back link, and these are declared as separate fields,
		/// so each copy has to be set up on its own. Both toolbars are typed on ToolBarEnum.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _tdMTC1TbToolBar;
		/// <summary>
		/// _btnSave belongs to the top toolbar even though its name lacks the _tdMTC1TbToolBar
		/// prefix its two siblings carry. The bottom toolbar's Save button is the long-named field
		/// in row MTR4.
		/// </summary>
		protected MVCViewButton _btnSave;
		protected MVCViewButton _tdMTC1TbToolBarBtnClosePopUp;
		protected MVCViewLink _tdMTC1TbToolBarLnkBack;
		protected MVCViewTableRow _frmMainFormTblMainTableTrMTR3;
		protected MVCViewTableCell _tdMTC3;
		protected MVCViewTable _tblContentTable;
		protected MVCViewTableRow _trCTR1;
		protected MVCViewTableCell _tdCTC1;
		/// <summary>
		/// The general information fieldset wraps a table of rows 0 to 7. Each row is laid out as
		/// cell 1 for a label, cell 2 for the input and a cell 3 with no control declared in it.
		/// The rows cover dossier, document name, template code, family, specific language,
		/// validation time, periodicity and time measurement.
		/// </summary>
		protected MVCViewFieldSet _tdCTC1FdsGeneralInformationFieldSet;
		protected MVCViewTable _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable;
		protected MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1;
		protected MVCViewLabel _lblAdministrativeDossierLabel;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2;
		protected MVCViewSelect _selAdministrativeDossier;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell3;
		protected MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1;
		protected MVCViewLabel _lblDocumentNameLabel;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2;
		/// <summary>
		/// Document name and template code are the only free-text inputs of the general information
		/// block. Dossier, family and time measurement are select lists.
		/// </summary>
		protected MVCViewTextBox _txtDocumentName;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell3;
		protected MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1;
		protected MVCViewLabel _lblDocumentTemplateCodeLabel;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2;
		protected MVCViewTextBox _txtDocumentTemplateCode;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell3;
		protected MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1;
		protected MVCViewLabel _lblFamilyLabel;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2;
		protected MVCViewSelect _selFamily;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell3;
		protected MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1;
		protected MVCViewLabel _lblSpecificLanguageLabel;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2;
		/// <summary>
		/// Specific language, validation time and periodicity are radio button groups, so each
		/// takes one choice from a set of options rather than typed text.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgSpecificLanguage;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell3;
		protected MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1;
		protected MVCViewLabel _lblValidationTimeLabel;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2;
		protected MVCViewRadioButtonGroup _rdbgValidationTime;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell3;
		protected MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1;
		protected MVCViewLabel _lblPeriodicityLabel;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2;
		protected MVCViewRadioButtonGroup _rdbgPeriodicity;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell3;
		protected MVCViewTableRow _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1;
		protected MVCViewLabel _lblTimeMeasurementLabel;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2;
		protected MVCViewSelect _selTimeMeasurement;
		protected MVCViewTableCell _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell3;
		/// <summary>
		/// The markets and portals fieldset nests div MNPD1 and its table MNPT1. Row MNPR1 holds
		/// the apply-to-all-markets check box with its label. Rows MNPR2 and MNPR3 hold the markets
		/// label and its add/remove list, and rows MNPR4 and MNPR5 hold the portals label and its
		/// add/remove list.
		/// </summary>
		protected MVCViewFieldSet _tdCTC1FdsMNPFieldSet;
		protected MVCViewTable _tdCTC1FdsMNPFieldSetTblMNPTable;
		protected MVCViewTableRow _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0;
		protected MVCViewTableCell _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1;
		protected MVCViewDiv _divMNPD1;
		protected MVCViewTable _divMNPD1TblMNPT1;
		protected MVCViewTableRow _divMNPD1TblMNPT1TrMNPR1;
		protected MVCViewTableCell _divMNPD1TblMNPT1TrMNPR1TdMNPC1;
		protected MVCViewCheckBox _chkApplyToAllMarkets;
		protected MVCViewLabel _lblThisDocumentAppliesToAllMarketGen;
		protected MVCViewTableRow _divMNPD1TblMNPT1TrMNPR2;
		protected MVCViewTableCell _divMNPD1TblMNPT1TrMNPR2TdMNPC2;
		protected MVCViewLabel _lblMarketsGen;
		protected MVCViewTableCell _divMNPD1TblMNPT1TrMNPR2TdMNPC3;
		protected MVCViewTableRow _divMNPD1TblMNPT1TrMNPR3;
		protected MVCViewTableCell _divMNPD1TblMNPT1TrMNPR3TdMNPC4;
		/// <summary>
		/// Markets and portals each use an add/remove list, so several entries can be picked for
		/// one template, unlike the single-choice selects above.
		/// </summary>
		protected MVCViewAddRemoveList _arlSelectMarkets;
		protected MVCViewTableRow _divMNPD1TblMNPT1TrMNPR4;
		protected MVCViewTableCell _divMNPD1TblMNPT1TrMNPR4TdMNPC5;
		protected MVCViewLabel _lblPortalsGen;
		protected MVCViewTableCell _divMNPD1TblMNPT1TrMNPR4TdMNPC6;
		protected MVCViewTableRow _divMNPD1TblMNPT1TrMNPR5;
		protected MVCViewTableCell _divMNPD1TblMNPT1TrMNPR5TdMNPC7;
		protected MVCViewAddRemoveList _arlSelectPortals;
		/// <summary>
		/// The target companies fieldset puts the document type and company type radio groups in
		/// rows 0 and 1. Row 2 nests div FCD1, whose single cell holds two further fieldsets:
		/// foreign countries and related documents.
		/// </summary>
		protected MVCViewFieldSet _tdCTC1FdsTargetCompaniesFieldSet;
		protected MVCViewTable _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable;
		protected MVCViewTableRow _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0;
		protected MVCViewTableCell _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1;
		protected MVCViewLabel _lblDocumentTypeLabel;
		protected MVCViewTableCell _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2;
		protected MVCViewRadioButtonGroup _rdbgDocumentType;
		protected MVCViewTableCell _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell3;
		protected MVCViewTableRow _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1;
		protected MVCViewTableCell _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1;
		protected MVCViewLabel _lblCompanyTypeLabel;
		protected MVCViewTableCell _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2;
		protected MVCViewRadioButtonGroup _rdbgCompanyType;
		protected MVCViewTableCell _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell3;
		protected MVCViewTableRow _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2;
		protected MVCViewTableCell _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1;
		protected MVCViewDiv _divFCD1;
		protected MVCViewTable _divFCD1TblFCT1;
		protected MVCViewTableRow _divFCD1TblFCT1TrFCT1R1;
		protected MVCViewTableCell _divFCD1TblFCT1TrFCT1R1TdFCT1C1;
		protected MVCViewFieldSet _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet;
		protected MVCViewTable _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable;
		protected MVCViewTableRow _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0;
		protected MVCViewTableCell _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1;
		/// <summary>
		/// The foreign countries block lays out table FCT2 in three rows: the use-in-all-foreign
		/// check box with its label, then the Add and Remove country buttons sharing one cell, then
		/// the country grid.
		/// </summary>
		protected MVCViewDiv _divFCD2;
		protected MVCViewTable _divFCD2TblFCT2;
		protected MVCViewTableRow _divFCD2TblFCT2TrFCT2R1;
		protected MVCViewTableCell _divFCD2TblFCT2TrFCT2R1TdFCT2C1;
		protected MVCViewCheckBox _chkUseInAllForeign;
		protected MVCViewLabel _lblUseInAllForeignLabel;
		protected MVCViewTableRow _divFCD2TblFCT2TrFCT2R2;
		protected MVCViewTableCell _divFCD2TblFCT2TrFCT2R2TdFCT2C2;
		protected MVCViewButton _btnAddCountry;
		protected MVCViewButton _btnRemoveCountry;
		protected MVCViewTableRow _divFCD2TblFCT2TrFCT2R3;
		protected MVCViewTableCell _divFCD2TblFCT2TrFCT2R3TdFCT2C3;
		protected MVCViewGrid _grdCountryGrid;
		protected MVCViewFieldSet _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet;
		protected MVCViewTable _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable;
		protected MVCViewTableRow _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0;
		protected MVCViewTableCell _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1;
		/// <summary>
		/// The related documents block follows the same pattern: the Add and Remove buttons share
		/// cell DRTC1, and the grid sits alone in the next row.
		/// </summary>
		protected MVCViewDiv _divDRD1;
		protected MVCViewTable _divDRD1TblDRT1;
		protected MVCViewTableRow _divDRD1TblDRT1TrDRTR1;
		protected MVCViewTableCell _divDRD1TblDRT1TrDRTR1TdDRTC1;
		protected MVCViewButton _btnAddRelatedDocument;
		protected MVCViewButton _btnRemoveDocument;
		protected MVCViewTableRow _divDRD1TblDRT1TrDRTR2;
		protected MVCViewTableCell _divDRD1TblDRT1TrDRTR2TdDRTC2;
		protected MVCViewGrid _grdRelatedDocumentsGrid;
		protected MVCViewFieldSet _tdCTC1FdsParametersFieldSet;
		protected MVCViewTable _tdCTC1FdsParametersFieldSetTblParametersTable;
		protected MVCViewTableRow _tdCTC1FdsParametersFieldSetTblParametersTableTrRow0;
		protected MVCViewTableCell _tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1;
		/// <summary>
		/// The parameters fieldset repeats the add/remove pattern: the Add and Remove parameter
		/// buttons sit in row ParamR1 and the parameters grid sits in row ParamR2.
		/// </summary>
		protected MVCViewDiv _divParamD1;
		protected MVCViewTable _divParamD1TblParamT1;
		protected MVCViewTableRow _divParamD1TblParamT1TrParamR1;
		protected MVCViewTableCell _divParamD1TblParamT1TrParamR1TdParamC1;
		protected MVCViewButton _btnAddParameter;
		protected MVCViewButton _btnRemoveParameter;
		protected MVCViewTableRow _divParamD1TblParamT1TrParamR2;
		protected MVCViewTableCell _divParamD1TblParamT1TrParamR2TdParamC2;
		protected MVCViewGrid _grdParametersGrid;
		protected MVCViewTableRow _frmMainFormTblMainTableTrMTR4;
		protected MVCViewTableCell _frmMainFormTblMainTableTrMTR4TdMTC4;
		/// <summary>
		/// This is the bottom toolbar in main row MTR4, with its own Save, ClosePopUp and Back
		/// fields. Their names carry the full container chain, which keeps them distinct from the
		/// top toolbar's fields.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder;
		protected MVCViewButton _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSave;
		protected MVCViewButton _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp;
		protected MVCViewLink _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack;
		#endregion Controls
		/// <summary>
		/// The base version returns null on every call, so callers must accept a missing value. A
		/// subclass overrides this to report a ToolBarEnum item.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			return null;
		}
		#region Overriden
		/// <summary>
		/// The release name is a literal, while the area, controller and view names come from the
		/// constants above.
		/// </summary>
		public override string ReleaseName { get { return "Community"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }





        /// <summary>
        /// ScreenCode is written out as a literal rather than built from the names. It reads as
        /// ReleaseName "Community", a dot, AREA_NAME "Administrativedocuments", a dot, then
        /// CONTROLLER_NAME "AdministrativeDocumentTemplateEdit". Changing any of those does not
        /// update this string.
        /// </summary>
        public override string ScreenCode => "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit";


		#endregion Overriden

		#region Primary Key Properties

		/// <summary>
		/// This holds the ID of the template being edited. It is null until something assigns it.
		/// </summary>
		private long? _updateAdministrativeDocumentTemplateID;
	
		/// <summary>
		/// This is a plain pass-through with no validation, so null, zero and negative values are
		/// all stored as given.
		/// </summary>
		public long? UpdateAdministrativeDocumentTemplateID 
		{
		    get {
		            return _updateAdministrativeDocumentTemplateID;
		    } 
		    set { 
		        	_updateAdministrativeDocumentTemplateID = value;
		    }
		}


		#endregion Primary Key Properties


		#region Availability codes

		/// <summary>
		/// The list holds a single entry, the same text ScreenCode returns. Keep the two in step if
		/// the screen code changes.
		/// </summary>
		private List<string> availableScreenCodes = new List<string>() {"Community.Administrativedocuments.AdministrativeDocumentTemplateEdit"};



		#endregion Availability Codes
	}
}
