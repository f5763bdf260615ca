/*
 * Declares the shared, generated half of the controller for reviewing a company feedback record,
 * built on CommunityControllerBase<CompanyFeedbackReviewModel>. It fixes the identity the base
 * class reads (release, area, controller, view and screen code) and holds one protected field per
 * element of the review form: toolbars, the review text area, author and target company zones,
 * sanction, fine, date and warranty inputs, and the document and log grids. Private fields keep
 * request state such as perspective, init action, several ids and a cancel reason.
 * InitializeMainFormElement builds the root form once, has InitializeMainFormMainTableElement
 * build the table under it, and publishes the form in ViewData under "frmMainForm".
 */
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resolvers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Utilities;
using System.Collections.Generic;
using System.IO;
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.CertificateValidator.Client;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Common.Controllers;
using System.Net.Mail;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Client;
using Fenlalio.CommonLibrary.Common.Contracts.Exceptions;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common.Contracts.Enums;
using AlneDex.Services.Community.Contracts.Entities;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System.Drawing.Imaging;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Enums;
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
    {
        /// <summary>
        /// Returned by AreaName; the screen code literal below repeats this value, so a change here
        /// does not reach ScreenCode.
        /// </summary>
        private const string AREA_NAME = "Directory";
        /// <summary>
        /// Returned by ControllerName. It holds the same text as VIEW_NAME, but the two constants
        /// are separate, so renaming one leaves the other unchanged.
        /// </summary>
        private const string CONTROLLER_NAME = "CompanyFeedbackReview";
        /// <summary>
        /// Returned by ViewName; it is kept apart from CONTROLLER_NAME so the view name can change
        /// without changing the controller name.
        /// </summary>
        private const string VIEW_NAME = "CompanyFeedbackReview";
		
		#region Action Fields
        /// <summary>
        /// Nullable, so null marks that no perspective has been assigned yet; any reader must
        /// handle the null case before using the enum value.
        /// </summary>
        private CompanyFeedbackReviewPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// Nullable for the same reason as _currentPerspective: null means no init action has been
		/// recorded for the current request.
		/// </summary>
		private CompanyFeedbackReviewInitActionEnum? _currentInitAction;
        #endregion
		
        #region View Elements / Fields
        /// <summary>
        /// Root of the form tree. Each field below is named after its parent chain; for example,
        /// _frmMainFormTblMainTable is added as the only child of _frmMainForm in
        /// InitializeMainFormElement. Fields stay null until the matching initializer runs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRowTop;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Top toolbar, typed by this class's nested ToolBarEnum, the same enum that
        /// GetToolBarSelectedItem returns. This keeps the selected item and the toolbar items in
        /// one value space.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<AlneDex.Mvc.Community.Directory.Controllers.Generated.CompanyFeedbackReviewControllerGenerated.ToolBarEnum> _tbToolBar;
        /// <summary>
        /// This save button has no _tbToolBar prefix, unlike the cancel, close-popup and back
        /// buttons that follow it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSaveButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarBtnCancelButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarBtnBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRowTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRowTitleTdCell1;
        /// <summary>
        /// Page title element held in the title row's single cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle _frmMainFormTblMainTableTrRowTitleTdCell1SpnActionTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrReviewRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrReviewRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsReviewFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsReviewFieldSetTblReviewTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsReviewFieldSetTblReviewTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsReviewFieldSetTblReviewTableTrRow1TdCell1;
        /// <summary>
        /// Text area inside the review fieldset. It sits in its own fieldset, apart from the larger
        /// form fieldset declared further down.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaFeedbackReview;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrFormRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1;
        /// <summary>
        /// Fieldset holding the main data table, with one row per attribute from author through
        /// warranties.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsFormFieldSetP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsFormFieldSetP2GenTblFormTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrRowAuthor;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCompanyAuthorLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2;
        /// <summary>
        /// Content zone in the author row's middle cell. The target row declares a second zone with
        /// the same trailing name, so the two differ only by their row prefix.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone _fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2CtzSupplierBusinessCard;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrRowTarget;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCompanyLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell2;
        /// <summary>
        /// Content zone for the target company. The full name keeps it apart from the author row's
        /// zone, which has the same CtzSupplierBusinessCard suffix.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone _fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell2CtzSupplierBusinessCard;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trCompanyGroupRadioRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCompanyGroupRadioRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCompanyGroupLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCompanyGroupRadioRowTdCell2;
        /// <summary>
        /// Radio group in the company-group row. Its name and the _divIsDistinctCompaniesGroupDiv
        /// wrapper in the next row share the IsDistinctCompaniesGroup stem.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgIsDistinctCompaniesGroupRadio;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCompanyGroupRadioRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trCompanyGroupGridRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCompanyGroupGridRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCompanyGroupGridLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCompanyGroupGridRowTdCell2;
        /// <summary>
        /// Div wrapping the distinct-companies grid, so the grid and its wrapper are separate
        /// elements in the tree.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divIsDistinctCompaniesGroupDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdDistinctCompaniesGroupGrid;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCompanyGroupGridRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trStateRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trStateRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFeedbackStateLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trStateRowTdCell2;
        /// <summary>
        /// Span, not an input, so the feedback state is shown read-only in this row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnFeedbackState;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trStateRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRegisterTypeRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRegisterTypeRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFeedbackTypeLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRegisterTypeRowTdCell2;
        /// <summary>
        /// Select for the feedback type, in the row whose name says RegisterType rather than
        /// FeedbackType.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selFeedbackType;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRegisterTypeRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trSanctionTypeRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSanctionTypeRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSanctionTypeLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSanctionTypeRowTdCell2;
        /// <summary>
        /// Select for the sanction type. The next row holds a free-text box for a sanction type
        /// entered by hand.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selSanctionType;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSanctionTypeRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trSanctionTypeOtherRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSanctionTypeOtherRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSanctionTypeOtherLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSanctionTypeOtherRowTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSanctionTypeOther;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSanctionTypeOtherRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trFineValueRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFineValueRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFineValueLabel;
        /// <summary>
        /// Two labels are declared for the fine row, _lblFineValueLabel and
        /// _lblDeclarationValueLabel. The same pattern repeats in the paid-value, reason and
        /// end-date rows.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDeclarationValueLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFineValueRowTdCell2;
        /// <summary>
        /// Currency amount box, paired in the same cell with _selFineCurrency, so the amount and
        /// its currency are separate elements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxFineValue;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selFineCurrency;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFineValueRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trPaidValueRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPaidValueRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPaidValueLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDeclarationPaidValueLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPaidValueRowTdCell2;
        /// <summary>
        /// Paid amount box, paired with _selPaidCurrency in the same cell, with the same layout as
        /// the fine row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxPaidValue;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selPaidCurrency;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPaidValueRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trSanctionActRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSanctionActRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblActNumberLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSanctionActRowTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtActNumber;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSanctionActRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trActDateRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trActDateRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblIssueDateLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trActDateRowTdCell2;
        /// <summary>
        /// Date-time box for the issue date, in the row named ActDate.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbIssueDate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trActDateRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trSanctionReasonRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSanctionReasonRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSanctionMotiveLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblInabilityMotiveLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSanctionReasonRowTdCell2;
        /// <summary>
        /// Single text area shared by the sanction-motive and inability-motive labels declared just
        /// above.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaMotive;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSanctionReasonRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trProcedureReferenceRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trProcedureReferenceRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblProcedureReferenceLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trProcedureReferenceRowTdCell2;
        /// <summary>
        /// Span for the procedure reference, so the value is displayed rather than edited.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _trProcedureReferenceRowTdCell2SpnProcedureReferenceSpan;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trProcedureReferenceRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trProcurementContractReferenceRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trProcurementContractReferenceRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAssociatedProcurementContractsGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trProcurementContractReferenceRowTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _trProcurementContractReferenceRowTdCell2SpnProcurementContractsSpan;
        /// <summary>
        /// The third cell of this row is named TdValidation, where other rows use TdCell3.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trProcurementContractReferenceRowTdValidation;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trDueDateRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trDueDateRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSanctionEndDateLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblInabilityEndDateLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trDueDateRowTdCell2;
        /// <summary>
        /// Single end-date box shared by the sanction and inability end-date labels.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbEndDate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trDueDateRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trIsConsideredForCalculationRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trIsConsideredForCalculationRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblIsConsideredForCalculationLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trIsConsideredForCalculationRowTdCell2;
        /// <summary>
        /// Radio group for whether the record is counted in calculations. A second radio group
        /// follows for warranties applied.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgIsConsideredForCalculation;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trIsConsideredForCalculationRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trIsWarrantiesAppliedRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trIsWarrantiesAppliedRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblIsWarrantiesAppliedLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trIsWarrantiesAppliedRowTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgIsWarrantiesApplied;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trIsWarrantiesAppliedRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trWarrantiesRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trWarrantiesRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblWarrantiesLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trWarrantiesRowTdCell2;
        /// <summary>
        /// Repeater for warranty purposes, holding a list of entries rather than a single input.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptWarrantyPurposes;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trWarrantiesRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrDocsRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrDocsRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsDocsFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsDocsFieldSetTblDocsTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsDocsFieldSetTblDocsTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsDocsFieldSetTblDocsTableTrRow2TdCell1;
        /// <summary>
        /// Document grid. The button div that follows holds the remove, upload and download buttons
        /// that work on it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdGridDocumentList;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsDocsFieldSetTblDocsTableTrRow2TdCell1DivButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveSelected1Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnUploadDocumentGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnDownloadSelected;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrLogsRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrLogsRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsLogsFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsLogsFieldSetTblLogsTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsLogsFieldSetTblLogsTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsLogsFieldSetTblLogsTableTrRow2TdCell1;
        /// <summary>
        /// Log grid, the only content of the logs fieldset's table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdGridLogs;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRowBottom;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// Second toolbar in the bottom row, typed by the same ToolBarEnum as _tbToolBar, with its
        /// own save, cancel, close-popup and back buttons.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<AlneDex.Mvc.Community.Directory.Controllers.Generated.CompanyFeedbackReviewControllerGenerated.ToolBarEnum> _tbToolBarPlaceholder;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceholderBtnSaveButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceholderBtnCancelButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceholderBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceholderBtnBack;
        #endregion
		
        #region Initialize ViewElements
        /// <summary>
        /// Backing store for CancelFeedbackReason; it stays null until the setter is called.
        /// </summary>
        private string _cancelFeedbackReason;
        /// <summary>
        /// Nullable ids, so null means the value was not supplied. Code that reads them must check
        /// HasValue before using Value.
        /// </summary>
        private long? _reviewId;
        private long? _viewId;
        /// <summary>
        /// Nullable flag, so null (not set) is a third state besides true and false.
        /// </summary>
        private bool? _viewIsSupportView;
        private long? _cancelId;
        /// <summary>
        /// Backing store for OnDocumentsUploadedPopupModelKey; it stays null until set.
        /// </summary>
        private string _onDocumentsUploadedPopupModelKey;
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It stays null until the first call and then
        /// keeps the same list instance for the life of the controller.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Virtual hook for the toolbar item to mark as selected. This version returns null,
        /// meaning no item; a derived controller overrides it to choose a ToolBarEnum value.
        /// </summary>
        protected virtual CompanyFeedbackReviewControllerGenerated.ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }
        /// <summary>
        /// Fixed release name. It is also the first segment of the ScreenCode literal.
        /// </summary>
        public override string ReleaseName
        {
            get {  return "Community"; }
        }
        /// <summary>
        /// Exposes AREA_NAME to the base class.
        /// </summary>
        public override string AreaName
        {
            get {  return AREA_NAME; }
        }
        /// <summary>
        /// Exposes CONTROLLER_NAME to the base class.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        /// <summary>
        /// Exposes VIEW_NAME. It is currently the same text as ControllerName but comes from a
        /// separate constant.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// Literal that matches ReleaseName + "." + AreaName + "." + ControllerName: "Community" +
        /// "Directory" + "CompanyFeedbackReview" gives "Community.Directory.CompanyFeedbackReview".
        /// It is not computed from them, so it must be edited by hand if any of them changes.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Directory.CompanyFeedbackReview";
            }
        }
        /// <summary>
        /// Plain read/write wrapper over _cancelFeedbackReason with no checks; null and empty
        /// strings pass through unchanged.
        /// </summary>
        public string CancelFeedbackReason
        {
            get
            {
                return _cancelFeedbackReason;
            }
            set
            {
                _cancelFeedbackReason = value;
            }
        }
        /// <summary>
        /// Plain read/write wrapper over _onDocumentsUploadedPopupModelKey with no checks.
        /// </summary>
        public string OnDocumentsUploadedPopupModelKey
        {
            get
            {
                return _onDocumentsUploadedPopupModelKey;
            }
            set
            {
                _onDocumentsUploadedPopupModelKey = value;
            }
        }
        /// <summary>
        /// Lazily caches a list of screen codes. The first call stores a new empty list in
        /// availableScreenCodes, and every later call returns that same instance, so anything a
        /// caller adds to the returned list is seen by all later callers.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // A fresh list is allocated on every call, but it is only kept on the first call;
            // after that it is discarded and the cached list is returned.
            List<string> returnValue = new List<string>();
            // The null check is what makes the cache stick: after the first call,
            // availableScreenCodes is never null again, so the new list is never stored.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = returnValue;
            }
            return availableScreenCodes;
        }
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        /// <summary>
        /// Builds the root form once. The null check makes later calls do nothing, so it neither
        /// rebuilds the tree nor resets the ViewData entry. Fields that were already set keep their
        /// instances.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // set form master values
            if (_frmMainForm == null)
            {
                // The form is constructed with a null argument, linked to this controller and
                // given the Id "frmMainForm", the same text used as the ViewData key below.
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                // A new child collection is assigned before any child is added, so the form starts
                // with no children on this path.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call must run before the Add on the next line, because that Add reads
                // _frmMainFormTblMainTable, which is the field this initializer is expected to
                // set.
                InitializeMainFormMainTableElement();
                // Adds the main table as the form's child. Because of the null check above, it is
                // added only once per controller instance.
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // Publishes the form to the view under the key "frmMainForm", the same text as its
                // Id. A view reading ViewData with a different key would find nothing.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        #endregion
    }
}
