#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    /// OpportunitiesWidgetConfigurationController base provides , all generated methods in OpportunitiesWidgetConfigurationController class.
    /// </summary>
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationModel>
    {
        
        /// <summary>
        /// Compile-time constants, so their text is copied into any code that uses them; being
        /// private, only members of this class can read them. CONTROLLER_NAME and VIEW_NAME hold
        /// the same text today but are separate constants, so editing one leaves the other
        /// unchanged.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        private const string CONTROLLER_NAME = "OpportunitiesWidgetConfiguration";
        
        private const string VIEW_NAME = "OpportunitiesWidgetConfiguration";
        
        /// <summary>
        /// The Nullable wrapper keeps "not set" (null) apart from every real enum value, including
        /// the enum's zero value, which a plain enum field would default to. The global:: prefix
        /// starts name lookup at the root namespace, so a local type or namespace called System or
        /// AlneDex cannot capture these names.
        /// </summary>
        private global::System.Nullable<global::AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum> _currentPerspective;
        
        /// <summary>
        /// Same three-state pattern as the perspective field: reading .Value while it is null
        /// throws InvalidOperationException, so callers should test HasValue or use
        /// GetValueOrDefault before reading it.
        /// </summary>
        private global::System.Nullable<global::AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationInitActionEnum> _currentInitAction;
        
        /// <summary>
        /// Holds all placeholder components.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmmainForm;
        
        /// <summary>
        /// Top-level table of the form. The fields after it are declared in three groups, main row
        /// 1, main row 2 and main row 3, each made of one row field and one cell field followed by
        /// the elements for that cell.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblMainForm;
        
        /// <summary>
        /// Main row 1: its single cell is followed by two complete toolbars, the edit toolbar with
        /// its three buttons and the create toolbar with two buttons and a link.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowMain1;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellMain1;
        
        /// <summary>
        /// Generic over the nested ToolBarEditEnum type. The row-3 placeholder edit toolbar has the
        /// same closed generic type, so either one fits a variable or parameter of this type.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<OpportunitiesWidgetConfigurationControllerGenerated.ToolBarEditEnum> _tbToolBarEdit;
        
        /// <summary>
        /// Unlike the close and back buttons after it, the save button's name lacks the
        /// _tbToolBarEdit prefix, so a search on that prefix misses it.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSaveOpportunityWidgetConfiguration;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarEditBtnClosePopUp;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarEditBtnBack;
        
        /// <summary>
        /// Generic over ToolBarCreateEnum, which makes this a different closed type from the edit
        /// toolbar; a variable typed for one toolbar cannot hold the other.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<OpportunitiesWidgetConfigurationControllerGenerated.ToolBarCreateEnum> _tbToolBarCreate;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCreateOpportunityWidgetConfiguration;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarCreateBtnClosePopUp;
        
        /// <summary>
        /// The create toolbar's back item is an MVCViewLink, while the edit toolbar's back item is
        /// an MVCViewButton. Code that handles both back items has to deal with the two types
        /// separately.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tbToolBarCreateLnkBack;
        
        /// <summary>
        /// Main row 2 carries the body of the form: the information fieldset, and after it the
        /// opportunities-context fieldset near the end of the field list.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowMain2;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellMain2;
        
        /// <summary>
        /// Fieldset around the information table. Everything from here down to the
        /// opportunities-context fieldset sits in this table or in tables nested in its rows.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsfsInformationContext;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblInformationContext;
        
        /// <summary>
        /// Language row: a label cell holding a span, then a value cell holding a div that wraps a
        /// span and a select element.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowLanguage;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellLanguageLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnLanguageLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellLanguageValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMultiLanguageElementsContainer;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMultiLanguageChangeSpan;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selMultiLanguageSelect;
        
        /// <summary>
        /// Title row has three cells: label, value (a text box) and a third cell for validation.
        /// That third cell's field name starts with the row's name although it is declared as a
        /// table cell.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowTitle;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellTitleLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnTitleLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellTitleValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txttxtTitleValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trrowTitleTdcellValidationTitle;
        
        /// <summary>
        /// Same three-cell layout as the title row, except the value is an MVCViewTextArea rather
        /// than a single-line text box.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowDescription;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellDescriptionLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnDescriptionLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellDescriptionValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txataDescriptionValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trrowDescriptionTdcellValidationDescription;
        
        /// <summary>
        /// Row of the information table whose cell holds the nested table _tbltblIC21, which puts
        /// that table three levels deep: main table, information table, then IC21.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tbltblInformationContextTrRow1;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tbltblInformationContextTrRow1TdCell11;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblIC21;
        
        /// <summary>
        /// Text-info row: one cell holding an image and a label, followed by a separate validation
        /// cell that holds a span.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowTextInfo1;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellTextInfo1;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgInfoImgTextInfo1P2Gen;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lbllblTextInfo1;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdValidationCellInformation;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSpanValidationCellInformation;

        /// <summary>
        /// First checkbox table. Each of its eight option rows (buyer name, company logo, contract
        /// location, country flag, request name, publish date, reply deadline, request description)
        /// declares the same six fields in the same order: row, empty cell, value cell, checkbox,
        /// label cell, label span.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblIC2;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowBuyerName;
        
        /// <summary>
        /// The empty cell is declared ahead of the value and label cells in each row of this
        /// pattern, so in declaration order the checkbox comes second and its label span third.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptyBuyerName;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellBuyerNameValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkBuyerNameValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellBuyerNameLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnBuyerNameLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowBuyerCompanyLogo;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptyCompanyLogo;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellBuyerCompanyLogoValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkBuyerCompanyLogoValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellBuyerCompanyLogoLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnBuyerCompanyLogoLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowContractLocation;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptyContractLocation;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellContractLocationValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkContractLocationValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellContractLocationLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnContractLocationLabel;
        
        /// <summary>
        /// Country-flag row, kept separate from the contract-location row above; each row owns its
        /// own checkbox field.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowContractLocationCountryFlag;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptyContractLocationCountryFlag;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellContractLocationCountryFlagValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkContractLocationCountryFlagValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellContractLocationCountryFlagLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnContractLocationCountryFlagLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowRequestName;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptyRequestName;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellRequestNameValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkRequestNameValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellRequestNameLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnRequestNameLabel;
        
        /// <summary>
        /// Not the same checkbox as _chkchkSRequestPublishDateValue lower down; the scheduling
        /// group repeats the option with an extra S in its names.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowRequestPublishDate;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptyRequestPublishDate;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellRequestPublishDateValue;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkRequestPublishDateValue;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellRequestPublishDateLabel;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnRequestPublishDateLabel;

        /// <summary>
        /// Likewise distinct from the S-prefixed reply-deadline checkbox in the scheduling table;
        /// the two names differ only by that letter.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowReplySubmissionDeadlineDate;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptyReplySubmissionDeadlineDate;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellReplySubmissionDeadlineDateValue;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkReplySubmissionDeadlineDateValue;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellReplySubmissionDeadlineDateLabel;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnReplySubmissionDeadlineDateLabel;

        /// <summary>
        /// Last option row of this checkbox table; the row declared after it belongs to the same
        /// table but holds a nested table instead of a checkbox.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowRequestDescription;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptyRequestDescription;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellRequestDescriptionValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkRequestDescriptionValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellRequestDescriptionLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnRequestDescriptionLabel;
        
        /// <summary>
        /// Second row of _tbltblIC2, whose single cell holds _tbltblIC32 with the second text-info
        /// row (image plus label).
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tbltblIC2TrRow2;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tbltblIC2TrRow2TdCell22;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblIC32;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowTextInfo2;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellTextInfo2;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgInfoImgTextInfo2P2Gen;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lbllblTextInfo2;
        
        /// <summary>
        /// From here on, most sections pair a one-row toggle table with a detail table: IC33 then
        /// IC3, IC41 then IC4, IC51 then IC5. A toggle row has no empty cell: value cell, checkbox,
        /// label cell, span.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblIC33;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowShowSummaryInfo;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellShowSummaryInfoValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkShowSummaryInfoValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellShowSummaryInfoLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnShowSummaryInfoLabel;
        
        /// <summary>
        /// Detail table for the summary section, with six rows in the six-field checkbox pattern:
        /// buyer name, request reference, request name, request description, legal framework and
        /// procedure type.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblIC3;
        
        /// <summary>
        /// Not the same checkbox as _chkchkBuyerNameValue above; the SI prefix marks the copy that
        /// belongs to this detail table.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowSIBuyerName;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptySIBuyerName;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSIBuyerNameValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkSIBuyerNameValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSIBuyerNameLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnSIBuyerNameLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowSIRequestReference;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptySIRequestReference;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSIRequestReferenceValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkSIRequestReferenceValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSIRequestReferenceLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnSIRequestReferenceLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowSIRequestName;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptySIRequestName;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSIRequestNameValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkSIRequestNameValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSIRequestNameLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnSIRequestNameLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowSIRequestDescription;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptySIRequestDescription;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSIRequestDescriptionValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkSIRequestDescriptionValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSIRequestDescriptionLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnSIRequestDescriptionLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowSILegalFrameWork;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptySILegalFrameWork;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSILegalFrameWorkValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkSILegalFrameWorkValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSILegalFrameWorkLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnSILegalFrameWorkLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowSIProcedureType;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptySIProcedureType;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSIProcedureTypeValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkSIProcedureTypeValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSIProcedureTypeLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnSIProcedureTypeLabel;
        
        /// <summary>
        /// Toggle table for the object-contract section, followed by its detail table _tbltblIC4.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblIC41;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowShowObjectContract;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellShowObjectContractValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkShowObjectContractValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellShowObjectContractLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnShowObjectContractLabel;
        
        /// <summary>
        /// Three option rows in the six-field pattern: type of contract, contract location and main
        /// object CPV. The contract-location checkbox here is a separate field from
        /// _chkchkContractLocationValue in the first checkbox table.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblIC4;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowOCTypeOfContract;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptyOCTypeOfContract;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellOCTypeOfContractValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkOCTypeOfContractValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellOCTypeOfContractLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnOCTypeOfContractLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowOCContractLocation;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptyOCContractLocation;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellOCContractLocationValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkOCContractLocationValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellOCContractLocationLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnOCContractLocationLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowOCMainObjectCPV;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptyOCMainObjectCPV;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellOCMainObjectCPVValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkOCMainObjectCPVValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellOCMainObjectCPVLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnOCMainObjectCPVLabel;
        
        /// <summary>
        /// Toggle table for the scheduling section, followed by its detail table _tbltblIC5.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblIC51;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowShowScheduling;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellShowSchedulingValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkShowSchedulingValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellShowSchedulingLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnShowSchedulingLabel;
        
        /// <summary>
        /// Three option rows: publish date, national official publishing and reply deadline, each
        /// with the S prefix that keeps its fields apart from the like-named rows in the first
        /// checkbox table.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblIC5;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowSRequestPublishDate;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptySRequestPublishDate;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSRequestPublishDateValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkSRequestPublishDateValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSRequestPublishDateLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnSRequestPublishDateLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowSNationalOfficialPublishing;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptySNationalOfficialPublishing;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSNationalOfficialPublishingValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkSNationalOfficialPublishingValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSNationalOfficialPublishingLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnSNationalOfficialPublishingLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowSReplySubmissionDeadlineDate;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellEmptySReplySubmissionDeadlineDate;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSReplySubmissionDeadlineDateValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkSReplySubmissionDeadlineDateValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellSReplySubmissionDeadlineDateLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnSReplySubmissionDeadlineDateLabel;
        
        /// <summary>
        /// IC6, IC7 and IC8 each hold only a toggle row (contract documents, award information,
        /// questionnaire), with no detail table declared after them.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblIC6;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowShowContractDocuments;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellShowContractDocumentsValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkShowContractDocumentsValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellShowContractDocumentsLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnShowContractDocumentsLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblIC7;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowShowAwardInformation;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellShowAwardInformationValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkShowAwardInformationValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellShowAwardInformationLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnShowAwardInformationLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblIC8;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowShowQuestionairy;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellShowQuestionairyValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkShowQuestionairyValue;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellShowQuestionairyLabel;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspnShowQuestionairyLabel;
        
        /// <summary>
        /// Second fieldset of main row 2. It holds an info-text table (image plus label) and then
        /// three filter tables: marketplace, companies and procedure profile.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsfsOpportunitiesContext;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblTextInfoOpportunitiesContext;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowTextInfoOpportunitiesContext;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellTextInfoOpportunitiesContext;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgInfoTextInfoOpportunitiesContextP2Gen;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lbllblTextInfoOpportunitiesContext;
        
        /// <summary>
        /// Marketplace filter: a check row whose cell holds a checkbox and label, then a display
        /// row whose cell holds a toolbar div with add and remove buttons, followed by a grid.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblMarketContext;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tbltblMarketContextTrRow1MarketCheck;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdByMarketplace;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkFilterByMarketValue;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lbllblFilterByMarketValue;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tbltblMarketContextTrRow2MarketDisplay;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdMarketplaceCell;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdMarketplaceCellDivSpecifyMarketToolbar;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddMarketplaceConfigurationGen;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveMarketplaceConfigurationsGen;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdMarketplaceConfigurationsGrid;
        
        /// <summary>
        /// Companies filter follows the marketplace layout, except that its check row's cell holds
        /// one more nested table (_tbltblFilterByCompany), so its checkbox sits one table level
        /// deeper than the marketplace checkbox.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblCompaniesContext;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tbltblCompaniesContextTrRow1CompaniesCheck;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tbltblCompaniesContextTrRow1CompaniesCheckTdCell1;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblFilterByCompany;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tbltblFilterByCompanyTrRow1CompaniesCheck;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdByCompany;
        
        /// <summary>
        /// Unlike the marketplace checkbox, this name has no Value suffix; the procedure-profile
        /// checkbox below follows the same form.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkFilterByCompany;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lbllblFilterByCompany;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tbltblCompaniesContextTrRow2CompaniesDisplay;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCompanyCell;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdCompanyCellDivSpecifyCompanyToolbar;
        
        /// <summary>
        /// Add and remove buttons for the companies grid. They are declared inside the display
        /// row's toolbar div, as the marketplace buttons are.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddCompanyGen;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveCompanyGen;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdTargetCompaniesGrid;
        
        /// <summary>
        /// Procedure-profile filter uses the same layout as the companies filter: an extra nested
        /// table in the check row, then a display row with a toolbar div, add and remove buttons
        /// and a grid.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblProcedureProfileContext;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tbltblProcedureProfileContextTrRow1ProcedureProfileCheck;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tbltblProcedureProfileContextTrRow1ProcedureProfileCheckTdCell1;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tbltblFilterByProcedureProfile;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tbltblFilterByProcedureProfileTrRow1ProcedureProfileCheck;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdByProcedureProfile;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkchkFilterByProcedureProfile;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lbllblFilterByProcedureProfile;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tbltblProcedureProfileContextTrRow2ProcedureProfileDisplay;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdProcedureProfileCell;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdProcedureProfileCellDivSpecifyProcedureProfileToolbar;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddProcedureProfileGen;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveProcedureProfileGen;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdTargetProcedureProfileGrid;
        
        /// <summary>
        /// Main row 3: a second pair of edit and create toolbars with the same generic types as the
        /// row-1 pair. Each has its own button fields, so changes to the row-1 buttons do not touch
        /// these.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowMain3;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcellMain3;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<OpportunitiesWidgetConfigurationControllerGenerated.ToolBarEditEnum> _tbToolBarEditPlaceHolder;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarEditPlaceHolderBtnClosePopUp;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarEditPlaceHolderBtnBack;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<OpportunitiesWidgetConfigurationControllerGenerated.ToolBarCreateEnum> _tbToolBarCreatePlaceHolder;
        
        /// <summary>
        /// Here the create button carries the toolbar prefix, unlike
        /// _btnCreateOpportunityWidgetConfiguration in row 1.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration;
        
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarCreatePlaceHolderBtnClosePopUp;
        
        /// <summary>
        /// As in row 1, the create toolbar's back item is a link, not a button.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tbToolBarCreatePlaceHolderLnkBack;
        
        /// <summary>
        /// Nullable&lt;long&gt; keeps "no id" (null) apart from an id of 0. The field type does not
        /// stop _editId and _detailId from both having values at once.
        /// </summary>
        private global::System.Nullable<long> _editId;
        
        private global::System.Nullable<long> _detailId;
        
        /// <summary>
        /// These three Nullable&lt;bool&gt; fields match by name the three toggle-plus-detail
        /// sections (summary, object contract, scheduling). Each has three states, so a plain if on
        /// the field does not compile; compare with true or false, or call GetValueOrDefault.
        /// </summary>
        private global::System.Nullable<bool> _changeShowSummaryInfoVisibilityValue;
        
        private global::System.Nullable<bool> _changeShowObjectContractVisibilityValue;
        
        private global::System.Nullable<bool> _changeShowSchedulingVisibilityValue;
        
        /// <summary>
        /// The three keys line up by name with the three filter grids (markets, companies,
        /// procedure-profile catalogs); each is null until assigned.
        /// </summary>
        private string _addMarketsPopupModelKey;
        
        private string _addCompaniesPopupModelKey;
        
        private string _addPPCatalogsPopupModelKey;
        
        /// <summary>
        /// Declared without an initializer, so calling Add or iterating before a list is assigned
        /// throws NullReferenceException. Its name has no leading underscore, unlike the other
        /// instance fields here.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
    }
}

#pragma warning restore 1591
