/*
 * Gives a view-backed MVC controller for an EvaluationSystemEditModel its fixed identity (release,
 * area, controller, view and screen code) and declares the protected fields that hold its view
 * elements. The class is abstract and derives from EvaluationManagementControllerBase of
 * EvaluationSystemEditModel, so a concrete subclass must implement AddGraphToGrid and may override
 * GetToolBarSelectedItem, which returns null by default. The element fields fall into six steps, a
 * main form with two toolbars whose field names repeat the same eight button roles, and a modal
 * confirmation dialog. Private fields hold a nullable perspective and init action, plus strings
 * and an id named after scale, lookup, popup and market actions. No field has an initializer, so
 * each holds null, or a Nullable with no value, until assigned.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Services.Contracts.User;
using Fenlalio.BI.MVCLib;
using Fenlalio.CommonLibrary.Common.Configuration.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataObjects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.DataObjects;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Requests;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts.Entities;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
	public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel> {
		
		/// <summary>
		/// Backs the AreaName override. The three name constants are private, so derived classes
		/// can read them only through the AreaName, ControllerName and ViewName overrides.
		/// </summary>
		private const String AREA_NAME = "Evaluation";
		
		/// <summary>
		/// Backs ControllerName. It has the same text as VIEW_NAME, so changing only one of the two
		/// makes the controller name and the view name differ.
		/// </summary>
		private const String CONTROLLER_NAME = "EvaluationSystemEdit";
		
		/// <summary>
		/// Backs ViewName.
		/// </summary>
		private const String VIEW_NAME = "EvaluationSystemEdit";
		
		/// <summary>
		/// Being Nullable keeps "no value" distinct from every EvaluationSystemEditPerspectiveEnum
		/// member, including the one numbered zero; with no initializer, it starts with HasValue
		/// false.
		/// </summary>
		private System.Nullable<EvaluationSystemEditPerspectiveEnum> _currentPerspective;
		
		/// <summary>
		/// Nullable for the same reason as the perspective field: an unset init action is
		/// distinguishable from any EvaluationSystemEditInitActionEnum member.
		/// </summary>
		private System.Nullable<EvaluationSystemEditInitActionEnum> _currentInitAction;
		
		/// <summary>
		/// The class declares six MVCViewStep fields (general info, scales, criteria, weighting
		/// models, tie-breaking rules, print templates) and one MVCViewStepsPlaceHolder,
		/// _stphStepPlace, inside the main form.
		/// </summary>
		protected MVCViewStepManager _stpmStepManager;
		
		/// <summary>
		/// Fields after each step field are named by containment: each name extends its container's
		/// name with the row or cell it adds. For example, _tblHeaderTableTrRow0TdCell1 extends
		/// _tblHeaderTableTrRow0, which extends _tblHeaderTable.
		/// </summary>
		protected MVCViewStep _stpGeneralInfo;
		
		protected MVCViewFieldSet _fdsHeader;
		
		protected MVCViewTable _tblHeaderTable;
		
		/// <summary>
		/// The associated-markets row combines a label, a repeater inside a div and an add link,
		/// instead of a single input like the numbered rows after it.
		/// </summary>
		protected MVCViewTableRow _tblHeaderTableTrAssociatedMarketsRow;
		
		protected MVCViewTableCell _tblHeaderTableTrAssociatedMarketsRowTdAssociatedMarketsLabelCell;
		
		protected MVCViewLabel _lblAssociatedMarketsLabel;
		
		protected MVCViewTableCell _tdAssociatedMarketsListCell;
		
		protected MVCViewDiv _divAssociatedMarketsListRepeaterDiv;
		
		protected MVCViewRepeater _rptAssociatedMarketsListRepeater;
		
		protected MVCViewLink _lnkAddAssociatedMarketsLink;
		
		protected MVCViewTableRow _tblHeaderTableTrRow0;
		
		protected MVCViewTableCell _tblHeaderTableTrRow0TdCell1;
		
		protected MVCViewLabel _lblTemplateIdentifierGen;
		
		protected MVCViewTableCell _tblHeaderTableTrRow0TdCell2;
		
		protected MVCViewSpan _tblHeaderTableTrRow0TdCell2SpnTemplateIdentifier;
		
		protected MVCViewTableCell _tblHeaderTableTrRow0TdCell3;
		
		protected MVCViewTableRow _tblHeaderTableTrRow1;
		
		protected MVCViewTableCell _tblHeaderTableTrRow1TdCell1;
		
		protected MVCViewLabel _lblTemplateNameGen;
		
		protected MVCViewTableCell _tblHeaderTableTrRow1TdCell2;
		
		protected MVCViewTextBox _txtNameGen;
		
		protected MVCViewTableCell _tblHeaderTableTrRow1TdCell3;
		
		protected MVCViewTableRow _tblHeaderTableTrRow2;
		
		protected MVCViewTableCell _tblHeaderTableTrRow2TdCell1;
		
		protected MVCViewLabel _lblDescriptionLabel;
		
		protected MVCViewTableCell _tblHeaderTableTrRow2TdCell2;
		
		protected MVCViewTextArea _txaEvalSysDescription;
		
		protected MVCViewTableCell _tblHeaderTableTrRow2TdCell3;
		
		protected MVCViewTableRow _tblHeaderTableTrRow3;
		
		protected MVCViewTableCell _tblHeaderTableTrRow3TdCell1;
		
		protected MVCViewLabel _lblActivationStateGen;
		
		protected MVCViewTableCell _tblHeaderTableTrRow3TdCell2;
		
		protected MVCViewSelect _selActivationStateP2Gen;
		
		protected MVCViewTableCell _tblHeaderTableTrRow3TdCell3;
		
		protected MVCViewTableRow _tblHeaderTableTrRow4;
		
		protected MVCViewTableCell _tblHeaderTableTrRow4TdCell1;
		
		protected MVCViewLabel _lblTemplateSharingOptionGen;
		
		protected MVCViewTableCell _tblHeaderTableTrRow4TdCell2;
		
		protected MVCViewSelect _selTemplateSharingType;
		
		protected MVCViewTableCell _tblHeaderTableTrRow4TdCell3;
		
		protected MVCViewFieldSet _fdsVariablesRegion;
		
		protected MVCViewTable _tblVariablesTable;
		
		protected MVCViewTableRow _tblVariablesTableTrRow1;
		
		protected MVCViewTableCell _tblVariablesTableTrRow1TdCell1;
		
		protected MVCViewSpan _spnYouNeedToDeclareAllVariablesThGen;
		
		protected MVCViewTableRow _tblVariablesTableTrSeparator1;
		
		protected MVCViewTableCell _tblVariablesTableTrSeparator1TdCell1;
		
		protected MVCViewTableRow _tblVariablesTableTrRow2;
		
		protected MVCViewTableCell _tblVariablesTableTrRow2TdCell1;
		
		/// <summary>
		/// Variables, scales and weighting models each use an MVCViewGrid placed in its own table
		/// row, between a separator row and a row of buttons.
		/// </summary>
		protected MVCViewGrid _grdMathFunctionVariables;
		
		protected MVCViewTableRow _tblVariablesTableTrRow3;
		
		protected MVCViewTableCell _tblVariablesTableTrRow3TdCell1;
		
		protected MVCViewDiv _tblVariablesTableTrRow3TdCell1DivButtons;
		
		/// <summary>
		/// Remove buttons differ only by a numeric suffix: none here, then 1 for scales, 2 for
		/// criteria, 3 for weighting models and 4 for rules. A new one needs an unused suffix,
		/// because duplicate field names do not compile.
		/// </summary>
		protected MVCViewButton _btnRemoveSelectedGen;
		
		protected MVCViewButton _btnAddVariableGen;
		
		protected MVCViewStep _stpScales;
		
		protected MVCViewFieldSet _fdsScalesRegion;
		
		protected MVCViewTable _tblScalesTable;
		
		protected MVCViewTableRow _tblScalesTableTrRow1;
		
		protected MVCViewTableCell _tblScalesTableTrRow1TdCell1;
		
		protected MVCViewSpan _spnYouNeedToDeclareAllYourScalesBGen;
		
		protected MVCViewTableRow _tblScalesTableTrSeparator1;
		
		protected MVCViewTableCell _tblScalesTableTrSeparator1TdCell1;
		
		protected MVCViewTableRow _tblScalesTableTrRow2;
		
		protected MVCViewTableCell _tblScalesTableTrRow2TdCell1;
		
		protected MVCViewGrid _grdScalesGrid;
		
		protected MVCViewTableRow _tblScalesTableTrRow3;
		
		protected MVCViewTableCell _tblScalesTableTrRow3TdCell1;
		
		protected MVCViewDiv _tblScalesTableTrRow3TdCell1DivButtons;
		
		protected MVCViewButton _btnRemoveSelected1Gen;
		
		protected MVCViewButton _btnAddScaleGen;
		
		/// <summary>
		/// The criteria step has no text span or separator row, unlike the variables, scales and
		/// weighting models regions.
		/// </summary>
		protected MVCViewStep _stpCriteriaStep;
		
		protected MVCViewFieldSet _fdsCriteriaRegion;
		
		protected MVCViewTable _tblEvalCriteriaTable;
		
		protected MVCViewTableRow _tblEvalCriteriaTableTrRow1;
		
		protected MVCViewTableCell _tblEvalCriteriaTableTrRow1TdCell1;
		
		/// <summary>
		/// Criteria use an MVCViewFlatTree, not an MVCViewGrid like the neighbouring steps.
		/// </summary>
		protected MVCViewFlatTree _fltEvalCriteria;
		
		protected MVCViewTableRow _tblEvalCriteriaTableTrRow2;
		
		protected MVCViewTableCell _tblEvalCriteriaTableTrRow2TdCell1;
		
		protected MVCViewDiv _tblEvalCriteriaTableTrRow2TdCell1DivButtons;
		
		protected MVCViewButton _btnRemoveSelected2Gen;
		
		protected MVCViewButton _btnAddCriteriaGen;
		
		protected MVCViewStep _stpWeightingModels;
		
		protected MVCViewFieldSet _fdsWeightingModelsRegion;
		
		protected MVCViewTable _tblWeightingModelsTable;
		
		protected MVCViewTableRow _tblWeightingModelsTableTrRow1;
		
		protected MVCViewTableCell _tblWeightingModelsTableTrRow1TdCell1;
		
		protected MVCViewSpan _spnHereYouCanAddManyOptionsOfWeigGen;
		
		protected MVCViewTableRow _tblWeightingModelsTableTrSeparator1;
		
		protected MVCViewTableCell _tblWeightingModelsTableTrSeparator1TdCell1;
		
		protected MVCViewTableRow _tblWeightingModelsTableTrRow2;
		
		protected MVCViewTableCell _tblWeightingModelsTableTrRow2TdCell1;
		
		protected MVCViewGrid _grdWeightingModelsGrid;
		
		protected MVCViewTableRow _tblWeightingModelsTableTrRow3;
		
		protected MVCViewTableCell _tblWeightingModelsTableTrRow3TdCell1;
		
		protected MVCViewDiv _tblWeightingModelsTableTrRow3TdCell1DivButtons;
		
		protected MVCViewButton _btnRemoveSelected3Gen;
		
		protected MVCViewButton _btnAddWeightingModelGen;
		
		protected MVCViewStep _stpTieBreakingRules;
		
		protected MVCViewFieldSet _fdsRulesP2Gen;
		
		protected MVCViewTable _fdsRulesP2GenTblContent;
		
		protected MVCViewTableRow _fdsRulesP2GenTblContentTrRow1;
		
		protected MVCViewTableCell _fdsRulesP2GenTblContentTrRow1TdCell1;
		
		protected MVCViewSpan _spnInCaseOfATieBetweenTwoOrMoreReGen;
		
		protected MVCViewTableRow _fdsRulesP2GenTblContentTrRow2;
		
		protected MVCViewTableCell _fdsRulesP2GenTblContentTrRow2TdCell1;
		
		protected MVCViewLabel _lblDefineTieBreakingRulesGen;
		
		protected MVCViewTableCell _fdsRulesP2GenTblContentTrRow2TdCell2;
		
		/// <summary>
		/// The radio button group sits beside its label in the same row, and the rules grid shares
		/// the next cell with the button div.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgDefineTieBreakingRulesP2Gen;
		
		protected MVCViewTableRow _fdsRulesP2GenTblContentTrRow3;
		
		protected MVCViewTableCell _fdsRulesP2GenTblContentTrRow3TdCell1;
		
		protected MVCViewGrid _grdGridRules;
		
		protected MVCViewDiv _fdsRulesP2GenTblContentTrRow3TdCell1DivButtonLine;
		
		/// <summary>
		/// In this step the add button is declared before the remove button, the reverse of the
		/// order used in the earlier steps.
		/// </summary>
		protected MVCViewButton _btnAddRuleGen;
		
		protected MVCViewButton _btnRemoveSelected4Gen;
		
		protected MVCViewStep _stpPrintTemplates;
		
		protected MVCViewFieldSet _fdsPrintTemplatesP2Gen;
		
		protected MVCViewTable _fdsPrintTemplatesP2GenTblTablePrintTemplates;
		
		protected MVCViewTableRow _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1;
		
		protected MVCViewTableCell _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell1;
		
		protected MVCViewLabel _lblSelectTemplateGen;
		
		protected MVCViewTableCell _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell2;
		
		/// <summary>
		/// The lookup is followed by a hidden field, a text box, a button and a span, all of whose
		/// names carry ReportTemplate. _lookupReportTemplateInputText, further down, is a separate
		/// private string.
		/// </summary>
		protected MVCViewLookup _lkpReportTemplate;
		
		protected MVCViewHidden _hdnReportTemplateHidden;
		
		protected MVCViewTextBox _txtReportTemplateText;
		
		protected MVCViewButton _btnReportTemplateButton;
		
		protected MVCViewSpan _lkpReportTemplateAcplAutoCompleteSpnItemReportTemplateName;
		
		protected MVCViewTableCell _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell3;
		
		protected MVCViewTableRow _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2;
		
		protected MVCViewTableCell _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell1;
		
		protected MVCViewTableCell _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell2;
		
		protected MVCViewButton _btnViewDocumentGen;
		
		protected MVCViewTableCell _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell3;
		
		protected MVCViewTableRow _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3;
		
		protected MVCViewTableCell _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3TdCell1;
		
		/// <summary>
		/// This field set and the report document grid are declared after the print-templates table
		/// rows and do not follow the containment naming.
		/// </summary>
		protected MVCViewFieldSet _fdsFDFSP2Gen;
		
		protected MVCViewGrid _grdReportDocument;
		
		/// <summary>
		/// The main form's table has three rows: a toolbar row, a content row holding the title,
		/// the multi-language controls, a separator and the steps placeholder, and a second toolbar
		/// row.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		
		protected MVCViewTable _frmMainFormTblMainTable;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
		
		/// <summary>
		/// Both toolbar widgets take ToolBarEnum as their item type, the same type that
		/// GetToolBarSelectedItem returns as a Nullable.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
		
		protected MVCViewButton _btnPreviousStepButton;
		
		protected MVCViewButton _btnSaveAsNew;
		
		protected MVCViewButton _btnValidate;
		
		protected MVCViewButton _btnCreateButton;
		
		protected MVCViewButton _btnUpdate;
		
		protected MVCViewButton _btnDorviFenButton;
		
		protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
		
		protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
		
		protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitle;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1;
		
		protected MVCViewSpan _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1SpnActionTitle;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRow;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRowTdMutliLanguageCell;
		
		protected MVCViewDiv _divMultiLanguageElementsContainer;
		
		protected MVCViewSpan _spnMultiLanguageChangeSpan;
		
		protected MVCViewSelect _selMultiLanguageSelect;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRow;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRowTdSeparatorCell;
		
		protected MVCViewBreakline _frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRowTdSeparatorCellBrkBreakline;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
		
		protected MVCViewStepsPlaceHolder _stphStepPlace;
		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
		
		/// <summary>
		/// Each button field below repeats a role of the first toolbar's buttons under this
		/// widget's name prefix. Keeping the two sets equal means adding a field to each.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;
		
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton;
		
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSaveAsNew;
		
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnValidate;
		
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton;
		
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnUpdate;
		
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton;
		
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
		
		protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnBack;
		
		/// <summary>
		/// The dialog nests a table, a row, a cell and a warning div by the containment rule. The
		/// span and the cancel and confirm buttons that follow carry short names.
		/// </summary>
		protected MVCViewModalDialog _mdboxRemoveMarketAssociationConfirmDialog;
		
		protected MVCViewTable _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTable;
		
		protected MVCViewTableRow _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1;
		
		protected MVCViewTableCell _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1;
		
		protected MVCViewDiv _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1DivWarning1;
		
		protected MVCViewSpan _spnRemoveMarketAssociationConfirmSpan;
		
		protected MVCViewButton _btnRemoveMarketAssociationConfirmCancelButton;
		
		protected MVCViewButton _btnRemoveMarketAssociationConfirmConfirmButton;
		
		/// <summary>
		/// These three strings are named for creating, updating and viewing an evaluation system.
		/// Like every field here, each is null until assigned.
		/// </summary>
		private String _createEvaluationSystem;
		
		private String _updateEvaluationSystem;
		
		private String _viewEvaluationSystem;
		
		/// <summary>
		/// The id is Nullable of Int64, so an absent id stays distinct from an id of 0. The two
		/// strings after it share the same ScaleChanged prefix.
		/// </summary>
		private System.Nullable<Int64> _scaleChangedScaleId;
		
		private String _scaleChangedCriteriaUID;
		
		private String _scaleChangedDescriptor;
		
		/// <summary>
		/// From here, each private string's name joins an action name with a parameter name, such
		/// as an input text, a popup model key, a market code or a sharing type.
		/// </summary>
		private String _lookupReportTemplateInputText;
		
		private String _onDocumentsSignedPopupModelKey;
		
		private String _addAssociatedMarketsActionPopupModelKey;
		
		private String _removeAssociatedMarketActionConfirmationAssociatedMarketCode;
		
		private String _templateSharingTypeChangedTemplateSharingType;
		
		/// <summary>
		/// Unlike the other private fields, this one lacks the underscore prefix. It has no
		/// initializer, so enumerating it or calling Add before it is assigned throws
		/// NullReferenceException.
		/// </summary>
		private List<String> availableScreenCodes;
		
		/// <summary>
		/// The literal "EvaluationManagement" also appears as the first segment of ScreenCode.
		/// </summary>
		public override String ReleaseName {
			get {
				return "EvaluationManagement";
			}
		}
		
		public override String AreaName {
			get {
				return AREA_NAME;
			}
		}
		
		public override String ControllerName {
			get {
				return CONTROLLER_NAME;
			}
		}
		
		public override String ViewName {
			get {
				return VIEW_NAME;
			}
		}
		
		/// <summary>
		/// The value is written out in full as ReleaseName, AreaName and ControllerName joined by
		/// dots ("EvaluationManagement" + "." + "Evaluation" + "." + "EvaluationSystemEdit").
		/// Because it is a literal, changing one of those constants does not change it.
		/// </summary>
		public override String ScreenCode {
			get {
				return "EvaluationManagement.Evaluation.EvaluationSystemEdit";
			}
		}
		
		/// <summary>
		/// Every concrete subclass must implement this and receives the MVCViewContentZone to work
		/// on; nothing in this class calls it.
		/// </summary>
		protected abstract void AddGraphToGrid(MVCViewContentZone element);
		
		/// <summary>
		/// Returns null, meaning no toolbar item is selected. An override returns a ToolBarEnum
		/// value to mark one.
		/// </summary>
		protected virtual System.Nullable<ToolBarEnum> GetToolBarSelectedItem() {
			return null;
		}
	}
}
