// Stand-in for the product's own generated code (not in the first commit): the piece of the procedure edit's generated controller
// that declares its tool bar's items, the element fields its other pieces build and read (the reset piece's element list, typed by
// their initializers or as the sibling screens' layout pieces type them) and the element builders and hooks its controller pieces
// override, built as the sibling screens on the same elements build them (the amendment dialogs on its own model, the award edit,
// the contract notice view, the buyer dossier edit).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using BLModels = AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

    public abstract partial class ProcedureEditControllerGenerated
    {
        /// <summary>
        /// Lists the items that a tool bar widget typed on it can hold;
        /// MVCViewToolBarWidget&lt;ToolBarEnum&gt; types both _tbToolBarPlaceHolder and the main
        /// form's tool bar. No member has an explicit value, so members are numbered by position
        /// from 0: SaveProcedureTop is 0, ViewAmendment is 15 and ClosePopUp is 20. Inserting,
        /// removing or moving a member renumbers every member after it, which matters wherever the
        /// integer rather than the name is kept. Each of the 21 members has a
        /// _tbToolBarPlaceHolderBtn field of the same name further down.
        /// </summary>
        protected enum ToolBarEnum
        {
            SaveProcedureTop,
            ApproveDossier,
            PublishRequest,
            EditRequest,
            FinishEditRequestView,
            CreateProcedure,
            CancelRequest,
            SuspendRequest,
            TerminateReplyReception,
            UnsuspendRequest,
            CopyRequest,
            UpdateAmendment,
            ApplyAmendment,
            CancelAmendment,
            PreviousStepButton,
            ViewAmendment,
            IntegrationPublished,
            IntegrationFailed,
            IntegrateContractNotice,
            /// <summary>
            /// DorviFenButton and ClosePopUp are the only two members that have just a tool bar
            /// placeholder button field (_tbToolBarPlaceHolderBtnDorviFenButton and
            /// _tbToolBarPlaceHolderBtnClosePopUp). Each of the other nineteen also has a main _btn
            /// field of the same name, such as _btnApproveDossier.
            /// </summary>
            DorviFenButton,
            ClosePopUp,
        }

        /// <summary>
        /// From here on, each element field holds one view element and is protected, so every
        /// declaration of this partial class and every derived controller shares it within one
        /// controller instance. The fields start null. The builders below create an element only
        /// while its field is still null and then register it with AddViewElementInstance, so a
        /// second call to a builder keeps the first element and its triggers instead of adding a
        /// second set. A builder that sets ParentElement or AssociatedLabel from another field
        /// reads that field at that moment, so the other element must be built first for the link
        /// to be made.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep _stpBuyerDossierInfo;
        protected MVCViewTableRow _tblProcedureInformationTableTrIdentificationRow;
        protected MVCViewTableCell _tblProcedureInformationTableTrIdentificationRowTdCell1;
        protected MVCViewFieldSet _fdsHeader;
        protected MVCViewTable _tblHeaderTableMain;
        protected MVCViewTableCell _tdRowHeaderTableMainCell1;
        protected MVCViewTableRow _trRowAnnualPurchasingPlan;
        protected MVCViewTableCell _trRowAnnualPurchasingPlanTdSingeCell;
        protected MVCViewFieldSet _fdsAnnualPurchasingPlan;
        protected MVCViewTableCell _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell1;
        protected MVCViewLabel _lblAcquisitionFromAnnualPurchasingPlanLabel;
        protected MvcViewCurrencyBox _cbxMenorCuantiaContractLimitCBox;
        protected MVCViewTableCell _trRowMinimaCuantiaContractLimitTdCell1;
        protected MVCViewLabel _lblMinimaCuantiaContractLimitLabel;
        protected MVCViewSpan _lkpAwardedCompanyAcplAwardedCompanyAutoCompleteSpnAwardedCompanyName;
        protected MVCViewSpan _lkpContractingAuthorityGroupAcplAutoComplete3SpnItemContractAuthName;
        protected MVCViewSpan _lkpDossierLocationAcplAutoCompleteLocationSpnItemStreetAddress;
        protected MVCViewSelect _selCurrencyExactValueP3Gen;
        protected MVCViewTableCell _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell1;
        protected MVCViewTableCell _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2;
        protected MVCViewTable _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblCont;
        protected MVCViewTableCell _fdsOptionsP2GenTblOptionsTableTrRow12TdCell1;
        protected MVCViewSpan _spnThisTypeOfChangeWillAllowYouTo4Gen;
        protected MVCViewTableCell _fdsOptionsP2GenTblOptionsTableTrRow7TdCell1;
        protected MVCViewLink _lnkChangeContractDocsP3Gen;
        protected MVCViewHidden _fdsOptionsP2GenTblOptionsTableTrRow7TdCell1HdnHdnChangeContractDocuments;
        protected MVCViewTableCell _fdsOptionsP2GenTblOptionsTableTrRow8TdCell1;
        protected MVCViewSpan _spnThisTypeOfChangeWillAllowYouTo2Gen;
        protected MVCViewTableCell _fdsOptionsP2GenTblOptionsTableTrRow9TdCell1;
        protected MVCViewLink _lnkChangeAttestationDocumentsP3Gen;
        protected MVCViewHidden _fdsOptionsP2GenTblOptionsTableTrRow9TdCell1HdnHdnChangeAttestationDocuments;
        protected MVCViewTableCell _fdsOptionsP2GenTblOptionsTableTrRow10TdCell1;
        protected MVCViewSpan _spnThisTypeOfChangeWillAllowYouTo3Gen;
        protected MVCViewTableRow _stpAmendmentTblAmendmentPurposeTrAmendmentPurpose;
        protected MVCViewTableCell _stpAmendmentTblAmendmentPurposeTrAmendmentPurposeTdCell1;
        protected MVCViewSpan _spnAmendmentPurposeGen;
        protected MVCViewTableRow _stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeDescription;
        protected MVCViewTableCell _tblHeaderTableTrRow2TdCell1;
        protected MVCViewLabel _lblRequestNameGen;
        protected MVCViewTableCell _tblHeaderTableTrRow2TdCell2;
        protected MVCViewTextBox _txtRequestName;
        protected MVCViewTableCell _tblHeaderTableTrRow2TdCell3;
        protected MVCViewTableCell _tblHeaderTableTrRow8TdCell1;
        protected MVCViewLabel _lblIsPublicRequestLabel;
        protected MVCViewTableCell _tblHeaderTableTrRow8TdCell2;
        protected MVCViewRadioButtonGroup _rdbgIsPublicField;
        protected MVCViewTableCell _tblHeaderTableTrRow8TdCell3;
        protected MVCViewTableCell _tblHeaderTableTrRowResponsibleUserTdCell1;
        protected MVCViewLabel _lblPersonAuthorizedToActOnBehalfOGen;
        protected MVCViewTableCell _tblHeaderTableTrRowResponsibleUserTdCell1HdnPublishReponsibleUserToContractNotice;
        protected MVCViewTableCell _tblHeaderTableTrRowResponsibleUserTdCell2;
        /// <summary>
        /// These four fields spell out Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements in full.
        /// That is the namespace the short type names in this list come from through the using
        /// directives, so their types are the same as those of the short-named fields around them.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone _ctzResponsibleUserIdentification;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnResponsibleUserCodeField;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnChangeGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRowResponsibleUserTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell1;
        protected MVCViewLabel _lblProceduralInstrumentOfType;
        protected MVCViewTableCell _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell2;
        protected MVCViewSelect _selProceduralInstrumentTypeSel;
        protected MVCViewTableCell _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell3;
        protected MVCViewTableRow _trNationalOfficialPublishingDateinfoRow;
        protected MVCViewTableCell _trNationalOfficialPublishingDateinfoRowTdCell1;
        protected MVCViewLabel _lblNationalOfficialPublishingDateInfo;
        protected MVCViewTableCell _trNationalOfficialPublishingDateinfoRowTdCell2;
        protected MVCViewDateTimeBox _dtmbNationalOfficialPublishingDateInfoBox;
        protected MVCViewTableCell _trNationalOfficialPublishingDateinfoRowTdCell3;
        protected MVCViewLabel _lblNationalOfficialNoticeYearInfoSlash;
        protected MVCViewLabel _lblNationalOfficialNoticeYearInfoLabel;
        protected MvcViewNumericBox _nbxNationalOfficialNoticeYearInfoBox;
        protected MVCViewTable _fdsFrameworkAgreementTblFrameworkAgreementTable;
        protected MVCViewTableRow _fdsFrameworkAgreementTblFrameworkAgreementTableTrRow1;
        protected MVCViewTableCell _fdsFrameworkAgreementTblFrameworkAgreementTableTrRow1TdCell1;
        protected MVCViewLabel _lblBasedOnABuyerCatalogGen;
        protected MVCViewTableCell _fdsFrameworkAgreementTblFrameworkAgreementTableTrRow1TdCell2;
        protected MVCViewRadioButtonGroup _rdbgOriginatedFromBuyerCatalogP2Gen;
        protected MVCViewTableCell _fdsFrameworkAgreementTblFrameworkAgreementTableTrRow1TdCell3;
        protected MVCViewTableCell _trOriginBuyerCatalogSelectRowTdCell1;
        protected MVCViewLabel _lblOriginBuyerCatalogGen;
        protected MVCViewLookup _lkpOriginBuyerCatalogSelectAcplAutocompleteOriginBuyerCatalogSelectSpnitem;
        protected MVCViewSpan _lkpAnnoucementSelectAcplItemTemplateSpnItemName;
        protected MVCViewTableCell _trNationalOfficialNoticeNumberRowTdCell1;
        protected MVCViewLabel _lblNationalOfficialNoticeNumberLabel;
        protected MVCViewTableCell _trNationalOfficialNoticeNumberRowTdCell2;
        protected MVCViewTable _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable;
        protected MVCViewTableRow _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1;
        protected MVCViewTableCell _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell1;
        protected MVCViewTextBox _txtNationalOfficialNoticeNumberBox;
        protected MVCViewTableCell _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell2;
        protected MVCViewLabel _lblNationalOfficialNoticeYearSlash;
        protected MVCViewTable _fdsInternationalAnnouncementTblInternationalAnnouncementTable;
        protected MVCViewTableRow _trJOUEPublishDateRow;
        protected MVCViewTableCell _trJOUEPublishDateRowTdCell1;
        protected MVCViewLabel _lblJOUEPublishDateGen;
        protected MVCViewTableCell _trJOUEPublishDateRowTdCell2;
        protected MVCViewTableCell _trJOUEPublishDateRowTdCell2HdnBuyerDossierContractScope;
        protected MVCViewDateTimeBox _dtmbJOUEPublishDateBox;
        protected MVCViewTableCell _trJOUEPublishDateRowTdCell3;
        protected MVCViewImage _trJOUEPublishDateRowTdCell3ImgAmendmentMessage;
        protected MVCViewTableRow _fdsInternationalAnnouncementTblInternationalAnnouncementTableTrEffectiveRequestOnlinePublishingDateRow;
        protected MVCViewTableCell _fdsInternationalAnnouncementTblInternationalAnnouncementTableTrEffectiveRequestOnlinePublishingDateRowTdCell1;
        protected MVCViewLabel _lblRequestOnlinePublishingDate;
        protected MVCViewTableCell _fdsInternationalAnnouncementTblInternationalAnnouncementTableTrEffectiveRequestOnlinePublishingDateRowTdCell2;
        protected MVCViewDateTimeBox _dtmbRequestOnlinePublishingDateGen;
        protected MVCViewTableCell _fdsInternationalAnnouncementTblInternationalAnnouncementTableTrEffectiveRequestOnlinePublishingDateRowTdCell3;
        protected MVCViewTableRow _trInternationalOfficialNoticeNumberRow;
        protected MVCViewTableCell _trInternationalOfficialNoticeNumberRowTdCell1;
        protected MVCViewLabel _lblJOUEAnnouncementIDGen;
        protected MVCViewTableCell _trInternationalOfficialNoticeNumberRowTdCell2;
        protected MVCViewTextBox _txtInternationalOfficialNoticeNumberBox;
        protected MVCViewTableCell _trInternationalOfficialNoticeNumberRowTdCell3;
        protected MVCViewTableCell _fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell1;
        protected MVCViewLabel _lblHasDocumentsTypeClassGen;
        protected MVCViewTableRow _trBidMaintenanceTermRow;
        protected MVCViewTableCell _trBidMaintenanceTermRowTdCell1;
        protected MVCViewLabel _lblBidsMaintenanceTermGen;
        protected MVCViewHidden _trBidMaintenanceTermRowTdCell1HdnHdnBidMaintenanceTermMinValue;
        protected MVCViewTableCell _trBidMaintenanceTermRowTdCell2;
        protected MVCViewTable _trBidMaintenanceTermRowTdCell2TblMaintenanceRow;
        protected MVCViewTableRow _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1;
        protected MVCViewTableCell _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell1;
        protected MvcViewNumericBox _nbxBidMaintenanceTermBox;
        protected MVCViewTableCell _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2;
        protected MVCViewLabel _lblBidMaintenanceTerm2;
        protected MVCViewSelect _selBidMaintenanceTermTypeP2Gen;
        protected MVCViewTableCell _trBidMaintenanceTermRowTdCell3;
        protected MVCViewImage _trBidMaintenanceTermRowTdCell3ImgAmendmentMessage;
        protected MVCViewLabel _lblDueDateRenewingContractLabel;
        protected MVCViewDateTimeBox _dtmbDueDateRenewingContractDateBox;
        protected MVCViewTable _fdsMipymeTblMipymeTable;
        protected MVCViewTableRow _trMipymeTableRow;
        protected MVCViewTableCell _trMipymeTableRowTdCell1;
        protected MVCViewLabel _lblMipymeTableRowLabel;
        protected MVCViewTableCell _trMipymeTableRowTdCell2;
        protected MVCViewTableCell _trMipymeTableRowTdCell3;
        protected MVCViewButton _btnCurrentLots;
        protected MVCViewTableRow _fdsLotsListTblTableDefineLotsTrRow1;
        protected MVCViewTableCell _fdsLotsListTblTableDefineLotsTrRow1TdCell1;
        protected MVCViewLabel _lblDefineLotsForThisProcedureGen;
        protected MVCViewTableCell _fdsLotsListTblTableDefineLotsTrRow1TdCell2;
        /// <summary>
        /// InitializeLotsContextMenuElement builds this menu inside
        /// _fdsLotsListTblTableDefineLotsTrRow1TdCell2, the second cell of the row declared just
        /// above it. That builder gives the menu its Id, classes and parent but adds no items.
        /// </summary>
        protected MVCViewContextMenu _cmLotsContextMenu;
        protected MVCViewTableCell _fdsLotsListTblTableDefineLotsTrRow1TdCell3;
        protected MVCViewTableRow _trPriceBoundariesPerLot;
        protected MVCViewTableCell _trPriceBoundariesPerLotTdCell1;
        protected MVCViewLabel _lblDefinePriceBoundariesPerLotGen;
        protected MVCViewTableCell _trPriceBoundariesPerLotTdCell2;
        protected MVCViewTableCell _trPriceBoundariesPerLotTdCell3;
        /// <summary>
        /// The lots area. In the content table, row 1's second cell
        /// (_divLotsWrapperTblLotsContentTableTrRow1TdCell1) is the parent
        /// InitializeLotsListTreeElement gives the flat tree _fltLotsListTree. The dummy lots
        /// table's first row holds _spnDummyLotOrderNumber in cell 0 and _spnDummyLotSpan in cell
        /// 1.
        /// </summary>
        protected MVCViewDiv _divLotsWrapper;
        protected MVCViewTable _divLotsWrapperTblLotsContentTable;
        protected MVCViewTableRow _divLotsWrapperTblLotsContentTableTrRow1;
        protected MVCViewTableCell _divLotsWrapperTblLotsContentTableTrRow1TdCell0;
        protected MVCViewSpan _spnEmptySpan;
        protected MVCViewTableCell _divLotsWrapperTblLotsContentTableTrRow1TdCell1;
        protected MVCViewFlatTree _fltLotsListTree;
        protected MVCViewTableRow _divLotsWrapperTblLotsContentTableTrRow2;
        protected MVCViewTableCell _divLotsWrapperTblLotsContentTableTrRow2TdCell0;
        protected MVCViewSpan _spnEmptySpan2;
        protected MVCViewTableCell _divLotsWrapperTblLotsContentTableTrRow2TdCell1;
        protected MVCViewTable _tblTableDummyLots;
        protected MVCViewTableRow _tblTableDummyLotsTrRow0;
        protected MVCViewTableCell _tblTableDummyLotsTrRow0TdCell0;
        /// <summary>
        /// _spnDummyLotSpan is the entry that reads "Click to add a lot..." and calls AddLot when
        /// clicked. The order number span beside it is given no text by its builder.
        /// </summary>
        protected MVCViewSpan _spnDummyLotOrderNumber;
        protected MVCViewTableCell _tblTableDummyLotsTrRow0TdCell1;
        protected MVCViewSpan _spnDummyLotSpan;
        protected MVCViewTableRow _trRowAddFromBuyerCatalog;
        protected MVCViewTableCell _trRowAddFromBuyerCatalogTdCell0;
        protected MVCViewSpan _spnEmptySpan3;
        protected MVCViewRadioButtonGroup _rdbgAdvancePaymentsField;
        protected MVCViewTableRow _trAdvancePaymentsPercentageRow;
        protected MVCViewTableCell _tdAdvancePaymentsPercentageLabelCell;
        /// <summary>
        /// The advance payments percentage row. InitializeAdvancePaymentsPercentageFieldElement
        /// puts _nbxAdvancePaymentsPercentageField in _tdAdvancePaymentsPercentageFieldCell and
        /// makes _lblAdvancePaymentsPercentageLabel its associated label. It reads both fields when
        /// it runs, so the cell and the label must be built before the box.
        /// </summary>
        protected MVCViewLabel _lblAdvancePaymentsPercentageLabel;
        protected MVCViewTableCell _tdAdvancePaymentsPercentageFieldCell;
        protected MvcViewNumericBox _nbxAdvancePaymentsPercentageField;
        protected MVCViewTableCell _trAdvancePaymentsPercentageRowTdCell3;
        protected MVCViewTableRow _trAdvancePayIndependentPropertyRow;
        protected MVCViewTableCell _tdAdvancePayIndependentPropertyLabelCell;
        protected MVCViewLabel _lblAdvancePayIndependentPropertyLabel;
        protected MVCViewTableCell _tdAdvancePayIndependentPropertyFieldCell;
        protected MVCViewRadioButtonGroup _rdbgAdvancePayIndependentPropertyField;
        protected MVCViewTableCell _trAdvancePayIndependentPropertyRowTdCell3;
        protected MVCViewTableRow _trAdvancePayBankAccountRow;
        protected MVCViewTableCell _tdAdvancePayBankAccountLabelCell;
        protected MVCViewLabel _lblAdvancePayBankAccountLabel;
        protected MVCViewTableCell _tdAdvancePayBankAccountFieldCell;
        protected MVCViewRadioButtonGroup _rdbgAdvancePayBankAccountField;
        protected MVCViewTableCell _trAdvancePayBankAccountRowTdCell3;
        protected MVCViewTableRow _trAdvancePayOtherRow;
        protected MVCViewTableCell _tdAdvancePayOtherLabelCell;
        protected MVCViewCheckBox _chkAdvancePayOtherCB;
        protected MVCViewSpan _spnAdvancePayOtherSpan;
        protected MVCViewTableCell _tdAdvancePayOtherFieldCell;
        protected MVCViewTextBox _txtAdvancePayOtherDescriptionField;
        protected MVCViewTableCell _trAdvancePayOtherRowTdCell3;
        protected MVCViewTableRow _trRepaymentPlanRow;
        protected MVCViewTableCell _tdRepaymentPlanLabelCell;
        protected MVCViewLabel _lblRepaymentPlanLabel;
        protected MVCViewTableCell _tdRepaymentPlanFieldCell;
        protected MVCViewSpan _spnNoRepaymentPlanDoc;
        protected MVCViewLink _lnkRepaymentPlanDocName;
        protected MVCViewTableCell _tdRepaymentPlanButtonCell;
        protected MVCViewLink _lnkLinkChangeUploadRepaymentPlan;
        protected MVCViewButton _btnButtonUploadRepaymentPlan;
        protected MVCViewTableCell _trRepaymentPlanRowTdCell3;
        protected MVCViewTableRow _trAmortizationPlanRow;
        protected MVCViewTableCell _trAmortizationPlanRowTdAmortizationPlanCell1;
        protected MVCViewSpan _spnAmortizationPlanSpan;
        protected MVCViewTableCell _trAmortizationPlanRowTdAmortizationPlanCell2;
        protected MVCViewDiv _divAmortizanPlanTotal;
        protected MVCViewSpan _spnAmortizanPlanTotalSpan;
        /// <summary>
        /// _divAmortizanPlanActions is the parent InitializeAmortizationPlanAddElement gives
        /// _btnAmortizationPlanAdd, the button that opens the amortization plan dialog.
        /// </summary>
        protected MVCViewDiv _divAmortizanPlanActions;
        protected MVCViewButton _btnAmortizationPlanRemove;
        protected MVCViewButton _btnAmortizationPlanAdd;
        protected MVCViewTableCell _trAmortizationPlanRowTdAmortizationPlanCell3;
        protected MVCViewTableRow _trWarrantiesRow;
        protected MVCViewTableCell _tdWarrantiesLabelCell;
        protected MVCViewLabel _lblWarrantiesLabel;
        protected MVCViewTableCell _tdWarrantiesFieldCell;
        protected MVCViewRadioButtonGroup _rdbgWarrantiesField;
        protected MVCViewTableCell _trWarrantiesRowTdCell3;
        protected MVCViewTableRow _trWarrantiesByLotsGroupsStagesRow;
        protected MVCViewTableCell _tdWarrantiesByLotsGroupsStagesLabelCell;
        protected MVCViewLabel _lblWarrantiesByLotsGroupsStagesLabel;
        protected MVCViewTableCell _tdWarrantiesByLotsGroupsStagesFieldCell;
        protected MVCViewRadioButtonGroup _rdbgWarrantiesByLotsGroupsStagesField;
        protected MVCViewTableCell _trWarrantiesByLotsGroupsStagesRowTdCell3;
        protected MVCViewTableRow _trSeriousnessRow;
        protected MVCViewTableCell _tdSeriousnessLabelCell;
        protected MVCViewLabel _lblSeriousnessLabel;
        protected MVCViewTableCell _tdSeriousnessFieldCell;
        protected MVCViewRadioButtonGroup _rdbgSeriousnessField;
        protected MVCViewTableCell _trSeriousnessRowTdCell3;
        protected MVCViewTableCell _trSeriousnessPercentageRowTdEmptyCell1;
        protected MVCViewTableCell _trSeriousnessPercentageRowTdCell3;
        /// <summary>
        /// _trSeriousnessMinWagesRow is the parent InitializeSeriousnessMinWagesFieldCellElement
        /// gives _tdSeriousnessMinWagesFieldCell. That cell's only child is
        /// _nbxSeriousnessMinWagesField, which is built inside the same call.
        /// </summary>
        protected MVCViewTableRow _trSeriousnessMinWagesRow;
        protected MVCViewTableCell _trSeriousnessMinWagesRowTdEmptyCell1;
        protected MVCViewTableCell _tdSeriousnessMinWagesRBCell;
        protected MVCViewTableCell _tdSeriousnessMinWagesRBCellRdbSeriousnessMinWagesRB;
        protected MVCViewTableCell _tdSeriousnessMinWagesFieldCell;
        protected MvcViewNumericBox _nbxSeriousnessMinWagesField;
        protected MVCViewTableCell _trSeriousnessMinWagesRowTdCell3;
        protected MVCViewTextBox _txtSeriousnessValueCurrencyP3Gen;
        protected MVCViewLabel _lblComplianceInvestStartDateLabel;
        protected MVCViewDateTimeBox _dtmbComplianceInvestStartDateBox;
        protected MVCViewTableCell _trComplianceInvestValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceInvestValueRBCell;
        protected MVCViewTextBox _txtComplianceInvestValueCurrencyP3Gen;
        protected MVCViewTableCell _tdComplianceInvestEndDateLabelCell;
        protected MVCViewLabel _lblComplianceInvestEndDateLabel;
        protected MVCViewTableCell _tdComplianceInvestEndDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceInvestEndDateBox;
        protected MVCViewTableCell _trComplianceInvestValueRowTdCell3;
        protected MVCViewTableCell _tdComplianceRepaymentLabelCell;
        protected MVCViewCheckBox _chkComplianceRepaymentCB;
        protected MVCViewTableCell _tdComplianceRepaymentFieldCell;
        protected MVCViewLabel _lblComplianceRepaymentLabel;
        protected MVCViewLabel _lblComplianceRepayStartDateLabel;
        protected MVCViewDateTimeBox _dtmbComplianceRepayStartDateBox;
        protected MVCViewTableRow _trComplianceRepayValueRow;
        protected MVCViewTableCell _trComplianceRepayValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceRepayValueRBCell;
        protected MVCViewDiv _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv;
        protected MVCViewRadioButton _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB;
        protected MVCViewTableCell _tdComplianceRepayValueFieldCell;
        protected MVCViewTable _tdComplianceRepayValueFieldCellTblComplianceRepayValueTable;
        protected MVCViewTableRow _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1;
        protected MVCViewTableCell _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1;
        protected MvcViewNumericBox _nbxComplianceRepayValueField;
        protected MVCViewTableCell _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2;
        protected MVCViewTextBox _txtComplianceRepayValueCurrencyP3Gen;
        protected MVCViewTableCell _tdComplianceRepayEndDateLabelCell;
        protected MVCViewLabel _lblComplianceRepayEndDateLabel;
        protected MVCViewTableCell _tdComplianceRepayEndDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceRepayEndDateBox;
        protected MVCViewTableCell _trComplianceRepayValueRowTdCell3;
        protected MVCViewLabel _lblComplianceContractStartDateLabel;
        protected MVCViewDateTimeBox _dtmbComplianceContractStartDateBox;
        protected MVCViewTextBox _txtComplianceContractValueCurrencyP3Gen;
        protected MVCViewLabel _lblComplianceContractEndDateLabel;
        protected MVCViewDateTimeBox _dtmbComplianceContractEndDateBox;
        protected MVCViewLabel _lblComplianceWagesStartDateLabel;
        protected MVCViewDateTimeBox _dtmbComplianceWagesStartDateBox;
        protected MVCViewTextBox _txtComplianceWagesValueCurrencyP3Gen;
        protected MVCViewLabel _lblComplianceWagesEndDateLabel;
        protected MVCViewDateTimeBox _dtmbComplianceWagesEndDateBox;
        protected MVCViewLabel _lblComplianceWorksStartDateLabel;
        protected MVCViewDateTimeBox _dtmbComplianceWorksStartDateBox;
        protected MVCViewTextBox _txtComplianceWorksValueCurrencyP3Gen;
        protected MVCViewLabel _lblComplianceWorksEndDateLabel;
        protected MVCViewDateTimeBox _dtmbComplianceWorksEndDateBox;
        protected MVCViewLabel _lblComplianceServiceStartDateLabel;
        protected MVCViewDateTimeBox _dtmbComplianceServiceStartDateBox;
        protected MVCViewTextBox _txtComplianceServiceValueCurrencyP3Gen;
        protected MVCViewLabel _lblComplianceServiceEndDateLabel;
        protected MVCViewDateTimeBox _dtmbComplianceServiceEndDateBox;
        protected MVCViewLabel _lblComplianceGoodsStartDateLabel;
        protected MVCViewDateTimeBox _dtmbComplianceGoodsStartDateBox;
        protected MVCViewTextBox _txtComplianceGoodsValueCurrencyP3Gen;
        protected MVCViewLabel _lblComplianceGoodsEndDateLabel;
        protected MVCViewDateTimeBox _dtmbComplianceGoodsEndDateBox;
        protected MVCViewLabel _lblComplianceOtherStartDateLabel;
        protected MVCViewDateTimeBox _dtmbComplianceOtherStartDateBox;
        protected MVCViewTextBox _txtComplianceOtherValueCurrencyP3Gen;
        protected MVCViewLabel _lblComplianceOtherEndDateLabel;
        protected MVCViewDateTimeBox _dtmbComplianceOtherEndDateBox;
        protected MVCViewTableRow _trCivilLiabilityRow;
        protected MVCViewTableCell _tdCivilLiabilityLabelCell;
        protected MVCViewLabel _lblCivilLiabilityLabel;
        protected MVCViewTableCell _tdCivilLiabilityFieldCell;
        protected MVCViewRadioButtonGroup _rdbgCivilLiabilityField;
        protected MVCViewTableCell _trCivilLiabilityRowTdCell3;
        protected MVCViewTableRow _trCivilLiabilityValueRow;
        protected MVCViewTableCell _trCivilLiabilityValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdCivilLiabilityValueRBCell;
        protected MVCViewTableCell _tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRB;
        protected MVCViewTableCell _tdCivilLiabilityValueFieldCell;
        protected MvcViewCurrencyBox _cbxCivilLiabilityValueField;
        protected MVCViewTableCell _tdCivilLiabilityValueCurrencyCell;
        protected MVCViewTextBox _txtCivilLiabilityValueCurrency;
        protected MVCViewTableCell _trCivilLiabilityValueRowTdCell3;
        protected MVCViewTableCell _trCivilLiabilityPercentageRowTdEmptyCell1;
        protected MVCViewTableCell _trCivilLiabilityPercentageRowTdCell3;
        protected MvcViewNumericBox _nbxCivilLiabilityMinWagesField;
        protected MVCViewButton _btnAddWarrantyDocumentsGen;
        protected MVCViewTableCell _fdsFinantialInformationTblFinantialInformationTrRow2TdCell1;
        protected MVCViewLabel _lblPaymentTermGen;
        protected MVCViewTableCell _fdsFinantialInformationTblFinantialInformationTrRow2TdCell2;
        protected MVCViewSelect _selPaymentTerm;
        protected MVCViewTableCell _fdsFinantialInformationTblFinantialInformationTrRow2TdCell3;
        protected MVCViewTable _fdsVisitsTblVisitsTable;
        protected MVCViewTableRow _trAllowVisitsToThePlaceOfWorkRow;
        protected MVCViewTableCell _tdAllowVisitsToThePlaceOfWorkLabelCell;
        protected MVCViewLabel _lblAllowVisitsToThePlaceOfWorkLabel;
        protected MVCViewTableCell _tdAllowVisitsToThePlaceOfWorkFieldCell;
        protected MVCViewRadioButtonGroup _rdbgAllowVisitsToThePlaceOfWorkField;
        protected MVCViewTableCell _trAllowVisitsToThePlaceOfWorkRowTdCell3;
        protected MVCViewTableRow _trDueDateForVisitsRow;
        protected MVCViewTableCell _tdDueDateForVisitsLabelCell;
        protected MVCViewLabel _lblDueDateForVisitsLabel;
        protected MVCViewTableCell _tdDueDateForVisitsFieldCell;
        protected MVCViewDateTimeBox _dtmbDueDateForVisitsField;
        protected MVCViewTableCell _trDueDateForVisitsRowTdCell3;
        protected MVCViewTableCell _tdAdditionalInformationLabelCell;
        protected MVCViewTextBox _txtProcedureCurrencyP3Gen;
        protected MVCViewTableCell _trUsePriceListValuesRowTdCell1;
        protected MVCViewLabel _lblUsePriceListValuesLabel;
        protected MVCViewTableCell _trUsePriceListValuesRowTdCell2;
        protected MVCViewTableCell _trUsePriceListValuesRowTdCell3;
        protected MVCViewTableCell _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell1;
        protected MVCViewLabel _lblDefineMinimumPriceGen;
        protected MVCViewTableCell _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell2;
        protected MVCViewRadioButtonGroup _rdbgDefineMinimumPriceP2Gen;
        protected MVCViewTableCell _fdsPriceBoundariesTblPriceBoundariesTrRow3TdCell3;
        protected MVCViewTableCell _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell1;
        protected MVCViewLabel _lblMinimumPriceGen;
        protected MVCViewTableCell _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2;
        protected MVCViewTable _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPrice;
        protected MVCViewTableRow _trFrameworkAgreementRow;
        protected MVCViewTableCell _trFrameworkAgreementRowTdCell1;
        protected MVCViewLabel _lblFrameworkAgreementLabel;
        protected MVCViewTableCell _trFrameworkAgreementRowTdCell2;
        protected MVCViewDiv _divFrameworkAgreementRBDiv;
        protected MVCViewSpan _spnInfoHelpTextSpan;
        protected MVCViewTableCell _trFrameworkAgreementRowTdCell3;
        protected MVCViewTableRow _trFrameworkAgreementPointsRow;
        protected MVCViewTableCell _trFrameworkAgreementPointsRowTdCell1;
        protected MVCViewLabel _lblFrameworkAgreementPointsLabel;
        protected MVCViewTableCell _trFrameworkAgreementPointsRowTdCell2;
        protected MVCViewTableCell _trFrameworkAgreementPointsRowTdCell3;
        protected MVCViewTableRow _trBudgetOriginValueRow;
        protected MVCViewTableCell _trBudgetOriginValueRowTdCell1;
        protected MVCViewTableCell _trBudgetOriginValueRowTdCell2;
        protected MVCViewTableCell _trBudgetOriginValueRowTdCell3;
        protected MVCViewLabel _lblBudgetOriginValueLabel;
        protected MvcViewCurrencyBox _cbxBudgetOriginTotalValue;
        /// <summary>
        /// The BPIN rows of the budget settings table. InitializeBPINTitleRowElement builds
        /// _trBPINTitleRow with _trBPINTitleRowTdCell1 as its only cell, and
        /// InitializeBPINTableRowElement builds _trBPINTableRow. Both show only when BPIN items are
        /// visible and one of four budget origins is above zero. The title row also needs the
        /// expense type Investment, and the table row needs NoFunding.
        /// </summary>
        protected MVCViewTableRow _trBPINTitleRow;
        protected MVCViewTableCell _trBPINTitleRowTdCell1;
        protected MVCViewLabel _lblBPINTitleLabel;
        protected MVCViewTableRow _trBPINTableRow;
        protected MVCViewButton _btnRemoveButton;
        protected MVCViewButton _btnAddCode;
        /// <summary>
        /// The CDP and VigenciaFutura balance boxes, _cbxCDPBalanceTextbox and
        /// _cbxVigenciaFuturaBalanceTextbox, are built disabled in the second cell of their rows:
        /// _trCDPBalanceRowTdCell2 and _trVigenciaFuturaBalanceRowTdCell2.
        /// </summary>
        protected MVCViewTableRow _trCDPBalanceRow;
        protected MVCViewTableCell _trCDPBalanceRowTdCell1;
        protected MVCViewLabel _lblCDPBalanceLabel;
        protected MVCViewTableCell _trCDPBalanceRowTdCell2;
        protected MvcViewCurrencyBox _cbxCDPBalanceTextbox;
        protected MVCViewTableCell _trCDPBalanceRowTdCell3;
        protected MVCViewTableCell _trVigenciaFuturaBalanceRowTdCell1;
        protected MVCViewLabel _lblVigenciaFuturaBalanceLabel;
        protected MVCViewTableCell _trVigenciaFuturaBalanceRowTdCell2;
        protected MvcViewCurrencyBox _cbxVigenciaFuturaBalanceTextbox;
        protected MVCViewTableRow _trSIIFIntegrationStateRow;
        protected MVCViewTableCell _trSIIFIntegrationStateRowTdCell1;
        protected MVCViewLabel _lblSIIFIntegrationStateLabel;
        protected MVCViewTableCell _trSIIFIntegrationStateRowTdCell2;
        protected MVCViewSpan _spnSIIFIntegrationStateValue;
        protected MVCViewTableCell _trSIIFIntegrationStateRowTdCell3;
        protected MVCViewTableRow _trSIIFIntegrationDateRow;
        protected MVCViewTableCell _trSIIFIntegrationDateRowTdCell1;
        protected MVCViewLabel _lblSIIFIntegrationDateLabel;
        protected MVCViewTableCell _trSIIFIntegrationDateRowTdCell2;
        protected MVCViewDateTimeBox _dtmbSIIFIntegrationDatetimebox;
        protected MVCViewTableCell _trSIIFIntegrationDateRowTdCell3;
        protected MVCViewTableRow _trActionsRow;
        protected MVCViewTableCell _trActionsRowTdCell1;
        protected MVCViewButton _btnValidateSIIFIntegrationButton;
        protected MVCViewButton _btnSIIFIntegrationButton;
        protected MVCViewTableRow _trAllowNegotiationRow;
        protected MVCViewTableCell _trAllowNegotiationRowTdCell1;
        protected MVCViewLabel _lblRequestWillAllowNegotiationGen;
        protected MVCViewTableCell _trAllowNegotiationRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgAllowNegotiationP2Gen;
        protected MVCViewTableCell _trAllowNegotiationRowTdCell3;
        protected MVCViewTableRow _trOnlineNegotiationRow;
        protected MVCViewTableCell _trOnlineNegotiationRowTdCell1;
        protected MVCViewLabel _lblNegotiationWillOccurOnlineGen;
        protected MVCViewTableCell _trOnlineNegotiationRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgOnlineNegotiationP2Gen;
        protected MVCViewTableCell _trOnlineNegotiationRowTdCell3;
        protected MVCViewTableRow _trAllowAuctionInfoRow;
        protected MVCViewTableCell _trAllowAuctionInfoRowTdCell1;
        protected MVCViewLabel _lblAllowAuctionInfo;
        protected MVCViewTableCell _trAllowAuctionInfoRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgAllowAuctionInfoRBG;
        protected MVCViewTableCell _trAllowAuctionInfoRowTdCell3;
        protected MVCViewTableRow _trAllowAuctionRow;
        protected MVCViewTableCell _trAllowAuctionRowTdCell1;
        protected MVCViewLabel _lblProcessWillAllowAuctionGen;
        protected MVCViewTableCell _trAllowAuctionRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgWillAllowAuctionField;
        protected MVCViewTableCell _trAllowAuctionRowTdCell3;
        protected MVCViewTableRow _trDeadlineToSubmitDocumentsRow;
        protected MVCViewTableCell _trDeadlineToSubmitDocumentsRowTdCell1;
        protected MVCViewLabel _lblDeadlineToSubmitDocumentsLabel;
        protected MVCViewTableCell _trDeadlineToSubmitDocumentsRowTdCell2;
        protected MVCViewDateTimeBox _dtmbDeadlineToSubmitDocumentsBox;
        protected MVCViewTableCell _trDeadlineToSubmitDocumentsRowTdCell3;
        protected MVCViewTableRow _trQualifyingRequirmentsReportPublishingDateRow;
        protected MVCViewTableCell _trQualifyingRequirmentsReportPublishingDateRowTdCell1;
        protected MVCViewLabel _lblQualifyingRequirmentsReportPublishingDateLabel;
        protected MVCViewTableCell _trQualifyingRequirmentsReportPublishingDateRowTdCell2;
        protected MVCViewDateTimeBox _dtmbQualifyingRequirmentsReportPublishingDateBox;
        protected MVCViewTableCell _trQualifyingRequirmentsReportPublishingDateRowTdCell3;
        protected MVCViewTableRow _trDeadlineToSubmitObjectionsToTheAccreditationReportRow;
        protected MVCViewTableCell _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1;
        protected MVCViewLabel _lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel;
        protected MVCViewTableCell _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2;
        protected MVCViewDateTimeBox _dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox;
        protected MVCViewTableCell _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell3;
        protected MVCViewTableRow _trAuctionPublishParticipantsDateTimeRow;
        protected MVCViewTableCell _trAuctionPublishParticipantsDateTimeRowTdCell1;
        protected MVCViewLabel _lblAuctionPublishParticipantsDateTimeLabelGen;
        protected MVCViewTableCell _trAuctionPublishParticipantsDateTimeRowTdCell2;
        protected MVCViewDateTimeBox _dtmbAuctionPublishParticipantsDateTimeGen;
        protected MVCViewTableCell _trAuctionPublishParticipantsDateTimeRowTdCell3;
        protected MVCViewTableRow _trAuctionStartDateTimeRow;
        protected MVCViewTableCell _trAuctionStartDateTimeRowTdCell1;
        protected MVCViewLabel _lblExpectedAuctionStartDateGen;
        protected MVCViewTableCell _trAuctionStartDateTimeRowTdCell2;
        protected MVCViewDateTimeBox _dtmbAuctionStartDateTimeGen;
        protected MVCViewTableCell _trAuctionStartDateTimeRowTdCell3;
        protected MVCViewTableRow _trAuctionEndDateTimeRow;
        protected MVCViewTableCell _trAuctionEndDateTimeRowTdCell1;
        protected MVCViewLabel _lblExpectedAuctionEndDateGen;
        protected MVCViewTableCell _trAuctionEndDateTimeRowTdCell2;
        protected MVCViewDateTimeBox _dtmbAuctionEndDateTimeGen;
        protected MVCViewTableCell _trAuctionEndDateTimeRowTdCell3;
        protected MVCViewTableRow _trAuctionPublishingDateRow;
        protected MVCViewTableCell _trAuctionPublishingDateRowTdCell1;
        protected MVCViewLabel _lblAuctionPublishingDateLabel;
        protected MVCViewTableCell _trAuctionPublishingDateRowTdCell2;
        protected MVCViewDateTimeBox _dtmbAuctionPublishingDateValue;
        protected MVCViewTableCell _trAuctionPublishingDateRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsRoundsRowTdMoreAuctionSettingsRoundsRowCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsMoreAuctionSettingsRoundsRowFiP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMoreAuctionSettingsRoundsRowFieldsetTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trMoreAuctionSettingsRoundsGridRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsRoundsGridRowTdMoreAuctionSettingsRoundsFieldCell;
        protected MVCViewDiv _divMoreAuctionSettingsAuctionAddRoundDiv;
        protected MVCViewButton _btnMoreAuctionSettingsAuctionAddRoundButton;
        protected MVCViewButton _btnMoreAuctionSettingsAuctionRemoveRoundsButton;
        protected MVCViewTableCell _tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell;
        protected MVCViewLabel _lblMinimumDifferencesForEachSubmiGen;
        protected MVCViewTableCell _tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell;
        protected MvcViewNumericBox _nbxMoreAuctionSettingsValuesChangeLimitsMinField;
        protected MVCViewTableCell _tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell;
        protected MVCViewLabel _tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMinLabel;
        protected MVCViewTableCell _tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell;
        protected MVCViewLabel _lblMaximumDifferencesForEachSubmiGen;
        protected MVCViewTableCell _tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell;
        protected MvcViewNumericBox _nbxMoreAuctionSettingsValuesChangeLimitsMaxField;
        protected MVCViewTableCell _tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell;
        protected MVCViewLabel _tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel;
        protected MVCViewTableCell _trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell;
        protected MVCViewLabel _lblMoreAuctionSettingsAllowInfoLabel;
        protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell;
        protected MVCViewLabel _lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel;
        /// <summary>
        /// This field, together with the radio group and the validation cell just below it, is what
        /// the public properties whose names end in FieldCell, Field and ValidationCell return.
        /// Code outside the class reaches the three elements through them, and the properties give
        /// back whatever the field holds at that moment, null included.
        /// </summary>
        protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell;
        protected MVCViewRadioButtonGroup _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField;
        protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell;
        protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell;
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblTitleReference_Container;
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblStartDatetime_Container;
        protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1;
        protected MVCViewLabel _lblStartDatetime_Label;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2;
        protected MVCViewDateTimeBox _dtmbStartDatetime_Field;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell3;
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblEndDatetime_Container;
        protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1;
        protected MVCViewLabel _lblEndDatetime_Label;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2;
        protected MVCViewDateTimeBox _dtmbEndDatetime_Field;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3;
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblCurrency_Container;
        protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCurrency_Label;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCurrency_Field;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsAuctionDetailsFieldSetTblAuctionType_Container;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAuctionType_Label;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2;
        protected MVCViewSelect _selAuctionType_Field;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3;
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblAuctionVersion_Container;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1;
        protected MVCViewLabel _lblAuctionVersion_Label;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsAuctionDetailsFieldSetTblExtraTimeInterval_Container;
        protected MVCViewLabel _lblMaximumBidsInExtraTime_Label;
        protected MvcViewNumericBox _nbxMaximumBidsInExtraTime_Field;
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_Container;
        protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell1;
        protected MVCViewLabel _lblAllowManualExtraTime_Label;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell2;
        protected MVCViewRadioButtonGroup _rdbgAllowManualExtraTime_Field;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell3;
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblTestAuction_Container;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblTestAuction_ContainerTrRow1TdCell1;
        protected MVCViewLabel _lblTestAuction_Label;
        protected MVCViewTableCell _trShowRankToBiddersRow2TdCell2;
        protected MVCViewCheckBox _chkShowFinalRanking;
        protected MVCViewSpan _spnShowFinalRankingSpan;
        protected MVCViewTableCell _trShowRankToBiddersRow2TdCell3;
        protected MVCViewTableRow _fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1;
        protected MVCViewTableCell _fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell1;
        protected MVCViewLabel _lblNoShowValueRank_Label;
        protected MVCViewTableCell _fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell2;
        protected MVCViewRadioButtonGroup _rdbgNoShowValueRank_Field;
        protected MVCViewTableCell _fdsBidersGridOptionsTblNoShowValueRank_ContainerTrRow1TdCell3;
        protected MVCViewTableCell _fdsBidersGridOptionsTblHideBidderCurrentBid_ContainerTrRow1TdCell1;
        protected MVCViewLabel _lblHideBidderCurrentBid_Label;
        protected MVCViewSelect _selAcceptedBidsFormats;
        protected MVCViewHidden _hdnShowAcceptedBidsFormatsOnContractNotice;
        protected MVCViewTableCell _trBiddingRulesTableHeaderRowTdCell1;
        protected MVCViewLabel _lblTheseBiddingRulesAreAllowedGen;
        protected MVCViewHidden _trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed;
        protected MVCViewTableCell _trBiddingRulesTableHeaderRowTdCell2;
        protected MVCViewTableCell _trBiddingRulesTableHeaderRowTdCell3;
        protected MVCViewButton _btnAuctionAddRoundButton;
        protected MVCViewButton _btnRemoveRoundsButton;
        protected MVCViewTableCell _tdValuesChangeLimitsMinLabelCell;
        protected MVCViewLabel _lblMinimumDifferencesForEachSubmi1Gen;
        protected MVCViewTableCell _tdValuesChangeLimitsMinFieldCell;
        protected MvcViewNumericBox _nbxValuesChangeLimitsMinField;
        protected MVCViewTableCell _tdValuesChangeDefaultLimitsMinLabelCell;
        protected MVCViewLabel _tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel;
        protected MVCViewLabel _lblAllowEachBidderToViewBestAuctionValueLabel;
        protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewBestAuctionValueField;
        protected MVCViewTableCell _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell;
        protected MVCViewStep _stpQuestionnaireStep;
        protected MVCViewStep _stpQuestionnaireStepHdnHdnQuestionnaireProperty;
        protected MVCViewTable _tblEAuctionScopeTable;
        protected MVCViewTableRow _trMinimumBidType_Container;
        protected MVCViewTableCell _trMinimumBidType_ContainerTdCell1;
        protected MVCViewLabel _lblMinimumBidType_Label;
        protected MVCViewTableCell _trMinimumBidType_ContainerTdCell2;
        protected MVCViewSelect _selMinimumBidType_Field;
        protected MVCViewTableCell _trMinimumBidType_ContainerTdCell3;
        protected MVCViewDiv _stpQuestionnaireStepDivButtonLine1;
        protected MVCViewButton _btnPrintQuestionnairePDF;
        protected MVCViewButton _btnPrintQuestionnaireExcel;
        protected MVCViewStep _stpEvaluationStep;
        protected MVCViewStep _stpEvaluationStepHdnHdnEvaluationProperty;
        protected MVCViewStep _stpContractDocumentsStep;
        protected MVCViewStep _stpAttestationDocuments;
        protected MVCViewStep _stpEnvelopesStep;
        protected MVCViewStep _stpOpeningPhasesStep;
        protected MVCViewHidden _hdnShowOpenOnlyAfterPreviousEnvelopesCheckBox;
        protected MVCViewStep _stpInvitationConfiguration;
        protected MVCViewStep _stpChooseProcedureStep;
        /// <summary>
        /// InitializeSuppliersStepElement builds _stpSuppliersStep. It puts _tblBiddersTable among
        /// the step's children and then adds the step to the step manager.
        /// </summary>
        protected MVCViewStep _stpSuppliersStep;
        protected MVCViewTable _tblBiddersTable;
        protected MVCViewTableRow _trBiddersRow;
        protected MVCViewTableCell _trBiddersRowTdCell1;
        protected MVCViewTable _tblTableBidders;
        protected MVCViewTableRow _trBiddersCatRow;
        protected MVCViewTableCell _trBiddersCatRowTdBiddersCatRowCell;
        protected MVCViewDiv _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1;
        protected MVCViewLink _lnkAddNewCategories;
        protected MVCViewTableCell _tblCategoryInvitationTableGridTrRowSeparator3TdCell1;
        protected MVCViewTableRow _trUsualSupplierInvitationRow;
        protected MVCViewTableCell _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1;
        protected MVCViewSpan _spnUsualSuppliersSelectionLabel;
        protected MVCViewTableCell _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2;
        protected MVCViewRadioButtonGroup _rdbgUsualSupplierInvitationRadioButton;
        protected MVCViewTableRow _trBiddersContentRow;
        protected MVCViewDiv _trBiddersContentRowTdCell1DivButtonLine1;
        protected MVCViewButton _btnNotifyAllAgainGen;
        protected MVCViewButton _btnInviteOthersSuppliersGen1;
        protected MVCViewForm _frmFormBiddersInterestedInvitedSection;
        /// <summary>
        /// _divBiddersFilterDiv is the parent InitializeBiddersFilterContextMenuElement gives
        /// _cmBiddersFilterContextMenu. It is read when the menu is built.
        /// </summary>
        protected MVCViewDiv _divBiddersFilterDiv;
        protected MVCViewTextBox _txtInvitedFilterTextBox;
        protected MVCViewButton _btnInvitedFilterButton;
        protected MVCViewContextMenu _cmBiddersFilterContextMenu;
        protected MVCViewButton _btnSaveProcedureTop;
        /// <summary>
        /// _btnApproveDossier sits in the main form's tool bar, and
        /// _tbToolBarPlaceHolderBtnApproveDossier sits in _tbToolBarPlaceHolder. Both builders
        /// attach the same Approve postback trigger and the same ProcedureEdit.Approve
        /// configuration.
        /// </summary>
        protected MVCViewButton _btnApproveDossier;
        protected MVCViewButton _btnPublishRequest;
        protected MVCViewButton _btnEditRequest;
        protected MVCViewButton _btnFinishEditRequestView;
        protected MVCViewButton _btnCreateProcedure;
        protected MVCViewButton _btnCancelRequest;
        protected MVCViewButton _btnSuspendRequest;
        protected MVCViewButton _btnTerminateReplyReception;
        protected MVCViewButton _btnUnsuspendRequest;
        protected MVCViewButton _btnCopyRequest;
        protected MVCViewButton _btnUpdateAmendment;
        protected MVCViewButton _btnApplyAmendment;
        protected MVCViewButton _btnCancelAmendment;
        protected MVCViewButton _btnPreviousStepButton;
        protected MVCViewButton _btnViewAmendment;
        protected MVCViewButton _btnIntegrationPublished;
        protected MVCViewButton _btnIntegrationFailed;
        protected MVCViewButton _btnIntegrateContractNotice;
        protected MVCViewDiv _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel;
        protected MVCViewTable _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1;
        protected MVCViewImage _imgWaningP2Gen;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2;
        protected MVCViewSpan _spnCanceledMessage;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow2TdCell1;
        protected MVCViewSpan _spnCancelDataExternalComments;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow3TdCell1;
        protected MVCViewSpan _spnCancelDataInternalComments;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowAmendmentInvalidTdRowAmendmentInvalidCell1;
        protected MVCViewDiv _frmMainFormTblMainTableTrRowAmendmentInvalidTdRowAmendmentInvalidCell1DivAmendmentInvalidPanel;
        protected MVCViewTable _frmMainFormTblMainTableTrRowAmendmentInvalidTdRowAmendmentInvalidCell1DivAmendmentInvalidPanelTblAmendmentInvalidTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowAmendmentInvalidTdRowAmendmentInvalidCell1DivAmendmentInvalidPanelTblAmendmentInvalidTableTrAmendmentInvalidRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowAmendmentInvalidTdRowAmendmentInvalidCell1DivAmendmentInvalidPanelTblAmendmentInvalidTableTrAmendmentInvalidRow1TdAmendmentInvalidRow1Cell1;
        protected MVCViewImage _imgWaningAmendmentP2Gen;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowAmendmentInvalidTdRowAmendmentInvalidCell1DivAmendmentInvalidPanelTblAmendmentInvalidTableTrAmendmentInvalidRow1TdAmendmentInvalidRow1Cell2;
        protected MVCViewSpan _spnAmendmentInvalidMessage;
        protected MVCViewTableCell _trRowContentTdCell1;
        protected MVCViewDiv _divRequestIntegrationPublishingPanel;
        protected MVCViewSpan _spnIntegrationPublishingMessage;
        protected MVCViewDiv _divRequestIntegrationFailedPanel;
        protected MVCViewSpan _spnIntegrationFailedMessage;
        protected MVCViewDiv _divDismissIntegrationPanel;
        protected MVCViewSpan _spnDismissIntegrationMessage;
        protected MVCViewDiv _divRequestUnderImportLotsPanel;
        protected MVCViewSpan _spnRequestUnderImportLotsMessage;
        protected MVCViewTableCell _trRowToolbarBottomTdCell1;
        /// <summary>
        /// The view amendment, approve dossier and publish request button builders below all make
        /// _tbToolBarPlaceHolder their button's parent. Each reads this field when it runs.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
        protected MVCViewButton _tbToolBarPlaceHolderBtnSaveProcedureTop;
        protected MVCViewButton _tbToolBarPlaceHolderBtnApproveDossier;
        protected MVCViewButton _tbToolBarPlaceHolderBtnPublishRequest;
        protected MVCViewButton _tbToolBarPlaceHolderBtnEditRequest;
        protected MVCViewButton _tbToolBarPlaceHolderBtnFinishEditRequestView;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCreateProcedure;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCancelRequest;
        protected MVCViewButton _tbToolBarPlaceHolderBtnSuspendRequest;
        protected MVCViewButton _tbToolBarPlaceHolderBtnTerminateReplyReception;
        protected MVCViewButton _tbToolBarPlaceHolderBtnUnsuspendRequest;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCopyRequest;
        protected MVCViewButton _tbToolBarPlaceHolderBtnUpdateAmendment;
        protected MVCViewButton _tbToolBarPlaceHolderBtnApplyAmendment;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCancelAmendment;
        protected MVCViewButton _tbToolBarPlaceHolderBtnPreviousStepButton;
        /// <summary>
        /// Of the three placeholder buttons built here, only the approve dossier builder adds a
        /// click trigger. The view amendment and publish request builders set the Id, class,
        /// parent, help text, title and text only.
        /// </summary>
        protected MVCViewButton _tbToolBarPlaceHolderBtnViewAmendment;
        protected MVCViewButton _tbToolBarPlaceHolderBtnIntegrationPublished;
        protected MVCViewButton _tbToolBarPlaceHolderBtnIntegrationFailed;
        protected MVCViewButton _tbToolBarPlaceHolderBtnIntegrateContractNotice;
        protected MVCViewButton _tbToolBarPlaceHolderBtnDorviFenButton;
        protected MVCViewContextMenu _tbToolBarPlaceHolderCmViewOptionsContextMenu;
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewLink _tbToolBarPlaceHolderLnkBack;
        protected MVCViewTable _mdboxConfirmDialogTblmodalContentTable;
        protected MVCViewTableRow _mdboxConfirmDialogTblmodalContentTableTrrow1;
        protected MVCViewLabel _lblValidationDialoglblTop;
        protected MVCViewBreakline _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL1;
        protected MVCViewLabel _lblValidationDialoglblMiddle;

        // The tool bar's view amendment button, built as its approve dossier button is (the controller's override sets what it does).
        public virtual void InitializeToolBarPlaceHolderViewAmendmentElement()
        {
            // Builds the button only while the field is null. A later call leaves the existing
            // button as it is, together with any triggers added to it since.
            if (this._tbToolBarPlaceHolderBtnViewAmendment == null)
            {
                // The help text and title come from the perspective placeholder
                // ViewAmendmentButton, the same name the text uses below. The parent is read from
                // _tbToolBarPlaceHolder now, so that tool bar should already exist.
                this._tbToolBarPlaceHolderBtnViewAmendment = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnViewAmendment",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = InitializePerspectivePlaceholderHelpText("ViewAmendmentButton"),
                    Title = InitializePerspectivePlaceholderToolTip("ViewAmendmentButton"),
                };
                // The text is set after the object initializer because
                // InitializePerspectivePlaceholderValue takes the button itself, and the button
                // exists only once the initializer has finished and the field holds it.
                this._tbToolBarPlaceHolderBtnViewAmendment.Text = this.InitializePerspectivePlaceholderValue("ViewAmendmentButton", this._tbToolBarPlaceHolderBtnViewAmendment);
                // The button is registered as ToolBarPlaceHolderViewAmendment. Unlike the approve
                // dossier buttons, this builder attaches no click trigger and calls no
                // GetServiceActionConfiguration.
                this.AddViewElementInstance("ToolBarPlaceHolderViewAmendment", this._tbToolBarPlaceHolderBtnViewAmendment);
            }
        }

        /// <summary>
        /// Builds the consult link for one row of the BPIN grid, inside the given column element.
        /// Nothing is cached: every call returns a new link, so the caller calls once per row. The
        /// Id carries the row index, so row 4 gives lnkBpinConsultLink_4. The link is visible only
        /// in print mode and for a row whose state is valid, and the visibility delegate reads both
        /// conditions each time it runs, not once here.
        /// </summary>
        public virtual MVCViewLink InitializeBpinConsultLinkElement(MVCViewElement bPINValidationColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
                    // One wrapper serves as both help text and title, so a change to its value
                    // shows in both.
                    StringValueWrapper labelInformativeText = new StringValueWrapper("");
                    // The text is the format "Consult {0}" filled with the single value "+", so it
                    // reads "Consult +". OpenInNewWindow's delegate always returns false.
                    MVCViewLink retElem = new MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkBpinConsultLink@")
                    {
                        Controller = this,
                        Id = string.Format("lnkBpinConsultLink_{0}", rowIdxBPINGrid),
                        CssClass = "pull-left AnchorLabel",
                        IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.IsOnPrintMode.Value.Value == true && ((BPINItemModelValueNode)item).Value.State.Value == StateDataContract.valid),
                        ParentElement = bPINValidationColColumn,
                        HelpText = ((StringValueWrapper)labelInformativeText),
                        Title = ((StringValueWrapper)labelInformativeText),
                        Text =  new StringFormatValueWrapper()
                        {
                            FormatString = new StringValueWrapper("Consult {0}"),
                            Values = new CustomList<IValueWrapper<string>>(){
        new StringValueWrapper("+")
                        }},
                        OpenInNewWindow =  new DelegateValueWrapper<bool>(() =>
        {
        return
        false
        ;})            };
                    // The text was set to a StringFormatValueWrapper just above, so this block
                    // runs. It writes the format's one parameter, "+", as a JSON list of key and
                    // value objects into the data-sentencevalues attribute.
                    // JsonHelper.SerializeToHtmlAttribute serializes it for use inside an HTML
                    // attribute.
                    if (retElem.Text is StringFormatValueWrapper stringFormatWrapper)
                    {
                        List<object> valuesList = new List<object>()
                        {
                            new
                            {
                                Key = "",
                                Value = new StringValueWrapper("+").HasValue ? new StringValueWrapper("+").Value.ToString() : ""
                            }
                        };
                        retElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                    }
                    // The onClick attribute is also a formatted string. Its two values fill the
                    // quoted {0} and {1} arguments of the showBPINDetails call it builds.
                    retElem.AddAttributes[new StringValueWrapper("onClick")] = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("javascript:showBPINDetails(\'{0}\',\'{1}\')"),
                        Values = new CustomList<IValueWrapper<string>>(){
        new StringValueWrapper("Dummy1"),new StringValueWrapper("Dummy2")
                        }};
                    // The link is returned without being registered: this method does not call
                    // AddViewElementInstance, so where the link goes is up to the caller.
                    return retElem;
                }

        /// <summary>
        /// Builds the details popup for one BPIN grid row, in the given column. As with the consult
        /// link, each call makes a new element whose Id ends with the row index, so row 2 gives
        /// divBPINDetailsViewPopup_2. Nothing is cached or registered here.
        /// </summary>
        public virtual MVCViewDiv InitializeBPINDetailsViewPopupElement(MVCViewElement bPINValidationColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
        {
                    MVCViewDiv retElem = new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = string.Format("divBPINDetailsViewPopup_{0}", rowIdxBPINGrid),
                        CssClass = "PublicViewDetailModal",
                        ParentElement = bPINValidationColColumn,
                    };
                    // The inline style starts the popup hidden, with display none and zero width
                    // and height. It also places the popup sticky at the top with a 550-pixel
                    // negative left margin. Showing the popup means changing this style.
                    retElem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width: 0px;height: 0px;display: none;position: sticky;top: 0;padding: auto;margin-top: 0px;margin-left: -550px;");
                    // A fresh child collection is set before the modal div is added, so the
                    // popup's only child is that div.
                    retElem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // InitializeBPINModalDivElement receives the popup as its parent, plus the
                    // same item and row index, so the modal's content belongs to the same row as
                    // its popup.
                    MVCViewDiv bPINModalDiv = InitializeBPINModalDivElement(retElem, item, rowIdxBPINGrid);
                    retElem.ChildElements.Add(bPINModalDiv);
                    return retElem;
                }

        /// <summary>
        /// Builds the date box for one schedule row. Each call makes a new box named after the row
        /// index, so row 3 gives the Id and Name dtmbScheduleItem_3. Both the ValueNode delegate
        /// and Value point at the row's SelectedDateTime. The time zone is the request's
        /// TimeZoneCode, and DefaultTime is 12:00.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeScheduleItemElement(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
        {
        			StringValueWrapper titleValue1 = new StringValueWrapper("");
        			MVCViewDateTimeBox returnElement = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbScheduleItem@")
        			{
        				Controller = this,
        				Id = string.Format("dtmbScheduleItem_{0}", rowIdxRequestSchedule),
        				Name = string.Format("dtmbScheduleItem_{0}", rowIdxRequestSchedule),
        				ValueNode = () => item.Value.SelectedDateTime,
        				ParentElement = parent,
        				HelpText = titleValue1,
        				Title = titleValue1,
        				Value = item.Value.SelectedDateTime,
        				TimeZoneCode = Model.CurrentRequest.Value.TimeZoneCode,
        				DefaultTime = new StringValueWrapper("12:00"),
        			};
        			// ValidateWorkingHours runs once, now, and its result is wrapped in a fixed
        			// BooleanValueWrapper. A later change to anything it depends on does not alter
        			// this box's setting until the box is built again.
        			returnElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(returnElement, "item_SelectedDateTime"));
        			// The model node is tied back to the box only when the row has a value and its
        			// date node exists and is enabled; a disabled or missing date gets no NodeId.
        			// The identifier's name adds _txt to the box's Id, so row 3's node is named
        			// dtmbScheduleItem_txt_3 while the box is dtmbScheduleItem_3. Its label is the
        			// row's own Label.
        			if (item.HasValue && item.Value.SelectedDateTime != null && item.Value.SelectedDateTime.IsEnabled)
        			{
        				MVCViewElementNodeIdentifier itemIdentifier = new MVCViewElementNodeIdentifier(item.Value.SelectedDateTime);
        				itemIdentifier.Name = string.Format("dtmbScheduleItem_txt_{0}", rowIdxRequestSchedule);
        				itemIdentifier.Label = item.Value.Label;
        				item.Value.SelectedDateTime.NodeId = itemIdentifier;
        			}
        			return returnElement;
        		}

        /// <summary>
        /// Paging for the planned acquisitions grid. It returns an EmptyResult, which writes
        /// nothing to the response, unless a derived controller overrides it to serve the page from
        /// startIdx to endIdx.
        /// </summary>
        protected virtual ActionResult ProcedurePlannedAcquisitionsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Builds the compliance wages percentage box once. The box is never enabled (IsEnabled is
        /// false). It is visible only when ComplianceWages holds true and
        /// ComplianceWagesPercentageCheck has a value, and then that check's value decides. Because
        /// the conditional operator binds after all the &amp;&amp; tests, any failing test gives
        /// false. The range comes from the model node where the node sets one, otherwise 0 to 100.
        /// The box uses two fixed decimal digits and refuses negative values.
        /// </summary>
        public virtual void InitializeComplianceWagesPercentageFieldElement()
        {
        			if (_nbxComplianceWagesPercentageField == null)
        			{
        				StringValueWrapper helpText = new StringValueWrapper("");
        				{
        					#region nbxComplianceWagesPercentageField element definition.
        					// The ValueNode and IsVisible delegates read the model each time they
        					// run. IsEnabled is the constant false. The parent
        					// _tdComplianceWagesPercentageFieldCell is read now, so that cell
        					// should be built first.
        					this._nbxComplianceWagesPercentageField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceWagesPercentageField")
        																{
        																	Controller = this,
        																	Id = @"nbxComplianceWagesPercentageField",
        																	Name = @"nbxComplianceWagesPercentageField",
        																	ValueNode = delegate() { return this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage; },
        																	CssClass = @"WidthPixel150 AlignTextRight",
        																	IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate() { return this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWages.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWages != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWages.Value.Value && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.HasValue ? this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.Value.Value : false; }),
        																	IsEnabled = false,
        																	ParentElement = this._tdComplianceWagesPercentageFieldCell,
        																	HelpText = helpText,
        																	Title = helpText
        																};
        					#endregion
        				}
        				// Uses the Percent mask; the advance payments box below uses
        				// NumberDataMask.DecimalPercentage instead.
        				_nbxComplianceWagesPercentageField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Percent;
        				_nbxComplianceWagesPercentageField.Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage;
        				// The minimum is the node's own MinValue only when the node exists and its
        				// MinValue has a value; otherwise it is 0. The maximum falls back the same
        				// way to 100, so a node without limits gives a box from 0 to 100.
        				if (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue.HasValue)
        				{
        					_nbxComplianceWagesPercentageField.MinValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue;
        				}
        				else
        				{
        					_nbxComplianceWagesPercentageField.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.DecimalValueWrapper(0m);
        				}
        				if (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue.HasValue)
        				{
        					_nbxComplianceWagesPercentageField.MaxValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue;
        				}
        				else
        				{
        					// The default maximum is 100. The advance payments box below falls
        					// back to 50 instead.
        					_nbxComplianceWagesPercentageField.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.DecimalValueWrapper(100m);
        				}
        				_nbxComplianceWagesPercentageField.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(2);
        				_nbxComplianceWagesPercentageField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
        				_nbxComplianceWagesPercentageField.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
        				// The node gets a NodeId named nbxComplianceWagesPercentageField only when
        				// the request and its financial settings have values and the node exists
        				// and is enabled. The box itself is always disabled, so this test depends
        				// on the node's IsEnabled alone, not on the element's.
        				if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && !object.ReferenceEquals(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage, null) && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage.IsEnabled == true)
        				{
        					MVCViewElementNodeIdentifier elementIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage);
        					elementIdentifier.Name = "nbxComplianceWagesPercentageField";
        					this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage.NodeId = elementIdentifier;
        				}
        			}
        		}

        /// <summary>
        /// Builds the expense type select once, in the second cell of the expense type row. There
        /// is one option for each entry of Model.SIIFExpenseTypes. Each option is keyed by the
        /// enum's screen code plus the member's name, shows that name, posts the member's integer,
        /// and is selected when it equals the request's ExpenseType. A change posts the selected
        /// value to ExpenseTypeChanged by Ajax.
        /// </summary>
        public virtual void InitializeExpenseTypeSelectElement()
        {
                    if (_selExpenseTypeSelect == null)
                    {
                        var resourceVar = new StringValueWrapper("");
                        // IsEnabled is worked out once here, not through a delegate. The && tests
                        // bind before the conditional operator, so the select is enabled only when
                        // the ExpenseType node is enabled and BudgetSettingsEditable has a value,
                        // and then it takes that value. An enabled node with
                        // BudgetSettingsEditable false gives a disabled select, and so does one
                        // where BudgetSettingsEditable has no value.
                        _selExpenseTypeSelect = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selExpenseTypeSelect")
                        {
                            Controller = this,
                            Id = "selExpenseTypeSelect",
                            Name = "selExpenseTypeSelect",
                            ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType,
                            IsEnabled = Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.IsEnabled && Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value.HasValue
                                ? Model.BudgetSettingsEditable.Value.Value
                                : false,
                            ParentElement = _trExpenseTypeRowTdCell2,
                            HelpText = resourceVar,
                            Title = resourceVar,
                            LoadMSDropdownScript = false,
                            DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                            ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ExpenseTypeEnumValueNode, ExpenseTypeEnumDataContract?>(
                                Model.SIIFExpenseTypes,
                                itemExpenseTypeSelect =>
                                {
                                    // The sentence key appends the member's name, as ToString
                                    // gives it, to
                                    // Marketplace.ExternalIntegration.ExpenseTypeEnum, and the
                                    // text shows that same name. Value is the member's integer
                                    // cast to int, so a member numbered 2 posts 2.
                                    return new MVCViewOption("Marketplace.ExternalIntegration.ExpenseTypeEnum." + itemExpenseTypeSelect.Value.ToString())
                                    {
                                        Text = new StringValueWrapper(itemExpenseTypeSelect.Value.ToString()),
                                        Value = new StringValueWrapper(((int)itemExpenseTypeSelect.Value.Value).ToString()),
                                        Selected = Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value.Equals(itemExpenseTypeSelect.Value),
                                    };
                                }),
                        };
                        // Adds the enum's screen code to IncludedScreenCodes with AddIfNew. This
                        // is the same code that the option keys above start with.
                        IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.ExpenseTypeEnum");
                        // The OnChange trigger is an Ajax GET to ExpenseTypeChanged on this
                        // controller (CONTROLLER_NAME, that is ProcedureEdit). It sets BlockForm
                        // and passes the select's current value, URI-encoded, as the argument
                        // named value.
                        _selExpenseTypeSelect.OnChange.Add(new MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = CONTROLLER_NAME,
                            ActionName = "ExpenseTypeChanged",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                            {
                                new MVCViewArgument()
                                {
                                    Name = "value",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => _selExpenseTypeSelect,
                                        AddEncodeUri = true,
                                    },
                                },
                            }),
                        });
                        // The NodeId, named selExpenseTypeSelect, is set only when the request and
                        // its SIIF integration have values and the ExpenseType node exists and is
                        // enabled.
                        if (Model.CurrentRequest.HasValue
                            && Model.CurrentRequest.Value.SIIFIntegration.HasValue
                            && !ReferenceEquals(Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType, null)
                            && Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.IsEnabled)
                        {
                            var expenseTypeNodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType);
                            expenseTypeNodeId.Name = "selExpenseTypeSelect";
                            Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.NodeId = expenseTypeNodeId;
                        }
        
                        // GetServiceActionConfiguration receives ProcedureEdit.ExpenseTypeChanged
                        // together with the select. Every builder here that attaches a trigger
                        // does the same for the action its trigger calls.
                        GetServiceActionConfiguration(
                            new[]
                            {
                                "ProcedureEdit.ExpenseTypeChanged",
                            },
                            _selExpenseTypeSelect);
                        // The select is registered as ExpenseTypeSelect after its trigger, node
                        // link and configuration are in place.
                        AddViewElementInstance("ExpenseTypeSelect", _selExpenseTypeSelect);
                    }
                }

        /// <summary>
        /// Builds the BPIN title row of the budget settings table, with one cell. Its visibility
        /// delegate reads the edit's request each time it runs. The row is hidden when the
        /// request's BPINItems are not visible. Otherwise it shows only when ExpenseType is
        /// Investment and at least one of GeneralNationalBudget, GeneralSystemOfParticipations,
        /// GeneralRoyaltySystem or OwnResourcesAGRI is above zero. OwnResources and CreditResources
        /// do not count, so Investment with only OwnResources at 1000 keeps the row hidden, while
        /// Investment with GeneralRoyaltySystem at 1 shows it.
        /// </summary>
        public virtual void InitializeBPINTitleRowElement()
        {
                    if (_trBPINTitleRow == null)
                    {
                        _trBPINTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                        {
                            Controller = this,
                            Id = "trBPINTitleRow",
        
                            IsVisible = new DelegateValueWrapper<bool?>(() =>
                            {
                                // On the edit's request (its model's own BPIN rule, BPINShouldBeVisible, reads the request), not the
                                // amendment support's amendment.
                                var request = Model.CurrentRequest.Value;
                                // This test comes first, so no SIIF value is read while the BPIN
                                // items are hidden.
                                if (!request.BPINItems.IsVisible)
                                {
                                    return false;
                                }
                                var siifIntegration = request.SIIFIntegration.Value;
                                return siifIntegration.ExpenseType.HasValue
                                    && object.Equals(siifIntegration.ExpenseType.Value, ExpenseTypeEnumDataContract.Investment)
                                    && ((siifIntegration.GeneralNationalBudget.HasValue && siifIntegration.GeneralNationalBudget.Value.Value > 0)
                                        || (siifIntegration.GeneralSystemOfParticipations.HasValue && siifIntegration.GeneralSystemOfParticipations.Value.Value > 0)
                                        || (siifIntegration.GeneralRoyaltySystem.HasValue && siifIntegration.GeneralRoyaltySystem.Value.Value > 0)
                                        || (siifIntegration.OwnResourcesAGRI.HasValue && siifIntegration.OwnResourcesAGRI.Value.Value > 0));
                            }),
        
                            ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable,
                        };
                        // The cell collection is set before the cell builder runs. The cell is
                        // added only after InitializeBPINTitleRowCell1Element has set
                        // _trBPINTitleRowTdCell1; adding it earlier could add a null field.
                        _trBPINTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                        InitializeBPINTitleRowCell1Element();
                        _trBPINTitleRow.Cells.Add(_trBPINTitleRowTdCell1);
                        // The row is registered as BPINTitleRow after its cell is in place.
                        AddViewElementInstance("BPINTitleRow", _trBPINTitleRow);
                    }
                }

        /// <summary>
        /// Builds the BPIN table row with its single cell. It is visible when the request's
        /// BPINItems are visible, ExpenseType is NoFunding, and at least one of the same four
        /// origins as the title row is above zero. The nested "? true : false" expressions only
        /// restate that boolean. For example, NoFunding with GeneralNationalBudget at 0 and
        /// GeneralSystemOfParticipations at 250 shows the row, while NoFunding with all four at 0
        /// or without values hides it.
        /// </summary>
        public virtual void InitializeBPINTableRowElement()
        {
            		if (_trBPINTableRow == null) {
                    var controller = this;
                    var instance = new MVCViewTableRow();
                    instance.Controller = this;
                    instance.Id = "trBPINTableRow";
                    instance.IsVisible = new DelegateValueWrapper<bool?>(
                        () => {
                                return ((((((Model.CurrentRequest.Value.BPINItems.IsVisible && (Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.NoFunding))) && ((Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.Value > 0) || (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value > 0) || (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value > 0) || (Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value > 0))) ? true : false)) ? true : false);
                        }
                    );
                    // The parent is the budget settings table, read now, as for the BPIN title,
                    // framework agreement and budget origin rows.
                    instance.ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable;
                    _trBPINTableRow = instance;
                    _trBPINTableRow.Cells = new MVCViewTableCellCollection();
                    // The cell is built before it is added, as in the title row, so
                    // _trBPINTableRowTdCell1 is set when it is read.
                    InitializeBPINTableRowCell1Element();
        				_trBPINTableRow.Cells.Add(_trBPINTableRowTdCell1);
        
                    AddViewElementInstance("BPINTableRow", _trBPINTableRow);
                }
            	}

        /// <summary>
        /// Builds the tool bar placeholder's approve dossier button once. A click posts back by
        /// Ajax to the Approve action, using the AreaName and ControllerName the controller
        /// reports. BypassFormSubmit is false and BlockForm is true. The help text, title and text
        /// come from the ApproveButton perspective placeholder, the same one the main tool bar's
        /// approve button uses.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderApproveDossierElement()
        {
        			if ( this._tbToolBarPlaceHolderBtnApproveDossier == null )
        			{
        				var tbTbElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton (null)
        				{ 
        					Controller       = this,
        					Id               = "tbToolBarPlaceHolder_btnApproveDossier",
        					CssClass         = "btn btn-secondary btn-sm",
        					ParentElement    = this._tbToolBarPlaceHolder,
        					HelpText         = InitializePerspectivePlaceholderHelpText("ApproveButton"),
        					Title            = InitializePerspectivePlaceholderToolTip("ApproveButton"),
        				};
        				
        				// The field is assigned before the text is set, because
        				// InitializePerspectivePlaceholderValue receives the button through the
        				// field.
        				this._tbToolBarPlaceHolderBtnApproveDossier = tbTbElement;
        				
        				this._tbToolBarPlaceHolderBtnApproveDossier.Text = this.InitializePerspectivePlaceholderValue("ApproveButton", this._tbToolBarPlaceHolderBtnApproveDossier);
        				this.InitializePerspectivePlaceholderValue("ApproveButton", this._tbToolBarPlaceHolderBtnApproveDossier);
        				// The postback settings are the same as those of the main approve button's
        				// trigger, so both buttons reach Approve in the same way.
        				this._tbToolBarPlaceHolderBtnApproveDossier.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Approve", UseAjax = true, BlockForm = true });
        				this.GetServiceActionConfiguration( new List<string>(){"ProcedureEdit.Approve"}, this._tbToolBarPlaceHolderBtnApproveDossier);
        				
        				// The button is registered as ToolBarPlaceHolderApproveDossier, a
        				// different name from the main button's ApproveDossier, so the two are
        				// kept apart by name.
        				this.AddViewElementInstance("ToolBarPlaceHolderApproveDossier", this._tbToolBarPlaceHolderBtnApproveDossier);
        			}
        		}

        /// <summary>
        /// Builds the main form tool bar's approve dossier button once. It uses the Id
        /// btnApproveDossier, the same ApproveButton placeholder texts and the same Approve
        /// postback as the placeholder's button. _frmMainFormTblMainTableTrRow1TdCell1TbToolBar is
        /// read as the parent now.
        /// </summary>
        public virtual void InitializeApproveDossierElement()
        {
        			if (_btnApproveDossier == null)
        			{
        				_btnApproveDossier = new MVCViewButton(null)
        				{
        					Controller = this,
        					Id = "btnApproveDossier",
        					CssClass = "btn btn-secondary btn-sm",
        					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
        					HelpText = InitializePerspectivePlaceholderHelpText("ApproveButton"),
        					Title = InitializePerspectivePlaceholderToolTip("ApproveButton"),
        				};
        				this._btnApproveDossier.Text = this.InitializePerspectivePlaceholderValue("ApproveButton", _btnApproveDossier);
        				var placeholderValue = this.InitializePerspectivePlaceholderValue("ApproveButton", _btnApproveDossier);
        				
        				this._btnApproveDossier.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Approve", UseAjax = true, BlockForm = true});
        				// Both approve buttons take the configuration of ProcedureEdit.Approve.
        				this.GetServiceActionConfiguration(new string[] {"ProcedureEdit.Approve"}, _btnApproveDossier);				
        
        				// Registered through base.AddViewElementInstance, as
        				// InitializeNegotiationAndAuctionsElement also does. The base class's
        				// method is called directly, so an override of AddViewElementInstance in a
        				// derived controller is not used for these registrations.
        				base.AddViewElementInstance("ApproveDossier", _btnApproveDossier);
        			}
        		}

        /// <summary>
        /// Builds the clickable placeholder lot, returning at once when it already exists. Its help
        /// text, title and text share one wrapper that reads "Click to add a lot...", and its Alt
        /// is "Click to Add Lot". A click calls AddLot by an Ajax GET with no arguments, with
        /// BlockForm set.
        /// </summary>
        public virtual void InitializeDummyLotSpanElement()
        {
        			if(_spnDummyLotSpan != null)
        			{
        				return;
        			}
        
        			var constructedSentence = new StringValueWrapper("Click to add a lot...");
        
        			// The parent, cell 1 of the dummy lots table's first row, is read now.
        			_spnDummyLotSpan = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnDummyLotSpan")
        				{
        					Controller = this,
        					Id = "spnDummyLotSpan",
        					CssClass = "Italic Grey_5 BorderSolidGreyStyle DivInlineBlock DummyLotPosition",
        					Alt = new StringValueWrapper("Click to Add Lot"),
        					ParentElement = _tblTableDummyLotsTrRow0TdCell1,
        					HelpText = constructedSentence,
        					Title = constructedSentence,
        					Text = constructedSentence
        				};
        
        			// Only a formatted text has parameters to pass on. For such a text, each
        			// parameter's value, or String.Empty when it has none, goes into a list
        			// written as JSON to data-sentencevalues. The consult link and the
        			// amortization add button fill the same attribute.
        			if (_spnDummyLotSpan.Text is StringFormatValueWrapper)
        			{
        				var sentenceValueParameters = new List<Object>();
        				var stringFormatValueWrapper = _spnDummyLotSpan.Text as StringFormatValueWrapper;
        
        				if (stringFormatValueWrapper != null)
        					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
        					{
        						sentenceValueParameters.Add(new
        						{
        							key = "",
        							value = item.HasValue ? item.Value : String.Empty
        						});
        					}
        
        				_spnDummyLotSpan.Attributes["data-sentencevalues"] = JsonHelper
        					.SerializeToHtmlAttribute(sentenceValueParameters);
        			}
        
        			// The click trigger carries no arguments, so AddLot receives only what the
        			// call itself brings.
        			_spnDummyLotSpan.OnClick.Add(new MVCViewElementCallActionTrigger
        				{
        					AreaName = AREA_NAME,
        					ControllerName = CONTROLLER_NAME,
        					ActionName = "AddLot",
        					UseAjax = true,
        					BlockForm = true,
        					Method = HttpVerbs.Get
        				});
        
        			// Configured for ProcedureEdit.AddLot, the action the click calls.
        			GetServiceActionConfiguration(new List<string>
        				{
        					"ProcedureEdit.AddLot"
        				}, _spnDummyLotSpan);
        
        			AddViewElementInstance("DummyLotSpan", _spnDummyLotSpan);
        		}

        /// <summary>
        /// Builds the order number span next to the placeholder lot once, in cell 0 of the dummy
        /// lots row. The builder gives it an Id, classes and a parent but no text.
        /// </summary>
        public virtual void InitializeDummyLotOrderNumberElement()
        {
        			
        			if (_spnDummyLotOrderNumber == null)
        			{
        						
        				_spnDummyLotOrderNumber = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
        				
        				_spnDummyLotOrderNumber.Controller = this;
        			
        						
        					_spnDummyLotOrderNumber.Id = "spnDummyLotOrderNumber";
        									
        					_spnDummyLotOrderNumber.CssClass = "MarginLeft6 Grey_5 DivInlineBlock";
        				
        				_spnDummyLotOrderNumber.ParentElement= _tblTableDummyLotsTrRow0TdCell0;
        				
        				var stringFormatValueWrapper = _spnDummyLotOrderNumber.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
        				
        				if (_spnDummyLotOrderNumber.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        								{
        								
        								var values = new System.Collections.Generic.List<object>();
        								foreach(var value in stringFormatValueWrapper.Values)
        								{
        										values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
        								}
        								
        								_spnDummyLotOrderNumber.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
        								}
        								
        				// The span is registered as DummyLotOrderNumber, beside DummyLotSpan.
        				AddViewElementInstance("DummyLotOrderNumber", _spnDummyLotOrderNumber);
                    }
        		}

        /// <summary>
        /// Builds the lots flat tree once, in the content cell of the lots table's first row.
        /// </summary>
        public virtual void InitializeLotsListTreeElement()
        {
        			
        			if (_fltLotsListTree == null)
        			{
        						
        						
        				_fltLotsListTree = new Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree();
        				
        				_fltLotsListTree.Controller = this;
        			
        						
        					_fltLotsListTree.Id = "fltLotsListTree";
        			
        				_fltLotsListTree.ParentElement= _divLotsWrapperTblLotsContentTableTrRow1TdCell1;
        				
        				
        				// OnAfterLotsListTreeElementHasInitialized runs after Controller, Id and
        				// parent are set and before the tree is registered. An override can
        				// therefore configure the tree, and the registered element is that same
        				// configured object.
        				OnAfterLotsListTreeElementHasInitialized(_fltLotsListTree);
        				
        				AddViewElementInstance("LotsListTree", _fltLotsListTree);
                    }
        		}

        /// <summary>
        /// Builds the lots context menu once, with its classes and parent cell and no items. It is
        /// registered in the statement that closes the initializer.
        /// </summary>
        public virtual void InitializeLotsContextMenuElement()
        {
                    if (_cmLotsContextMenu == null)
                    {
                        _cmLotsContextMenu = new MVCViewContextMenu()
                        {
                            Controller = this,
        					Id = "cmLotsContextMenu",
        					CssClass = "ContextMenu4 MarginLeft10",
        					ParentElement = _fdsLotsListTblTableDefineLotsTrRow1TdCell2,
        				};AddViewElementInstance("LotsContextMenu", _cmLotsContextMenu);
                    }
                }

        /// <summary>
        /// Builds nothing by default. _spnRequestUnderImportLotsMessage stays as it is unless an
        /// override builds it.
        /// </summary>
        public virtual void InitializeRequestUnderImportLotsMessageElement()
        {
        }

        /// <summary>
        /// Builds the base price currency box once. Its value, range and decimals come from the
        /// request's BasePrice and TotalsDecimalPlaces. Unlike the percentage boxes it has no
        /// fallback range: a node without limits gives a box whose MinValue and MaxValue this
        /// builder never sets. A change posts the new value by an Ajax GET to OnBasePriceUpdated.
        /// </summary>
        public virtual void InitializeBasePriceElement()
        {
                    if (_cbxBasePrice == null)
                    {
                        StringValueWrapper cbxBasePriceToolTip = new StringValueWrapper("");
                        this._cbxBasePrice = new MvcViewCurrencyBox(@"BusinessLine.Tendering.ProcedureEdit.cbxBasePrice") {Controller = this, Id = @"cbxBasePrice", Name = "cbxBasePrice", ValueNode = () => base.Model.CurrentRequest.Value.BasePrice, CssClass = @"AlignRight Width190", HelpText = cbxBasePriceToolTip, Title = cbxBasePriceToolTip};
                        // The associated label is read from _lblBasePriceLabelGen now, so that
                        // label must be built first to be linked.
                        _cbxBasePrice.AssociatedLabel = this._lblBasePriceLabelGen;
                        this._cbxBasePrice.Value = base.Model.CurrentRequest.Value.BasePrice;
                        if (base.Model.CurrentRequest.Value.BasePrice != null && base.Model.CurrentRequest.Value.BasePrice.MinValue != null && base.Model.CurrentRequest.Value.BasePrice.MinValue.HasValue)
                        {
                            this._cbxBasePrice.MinValue = base.Model.CurrentRequest.Value.BasePrice.MinValue;
                        }
        
                        if (base.Model.CurrentRequest.Value.BasePrice != null && base.Model.CurrentRequest.Value.BasePrice.MaxValue != null && base.Model.CurrentRequest.Value.BasePrice.MaxValue.HasValue)
                        {
                            this._cbxBasePrice.MaxValue = base.Model.CurrentRequest.Value.BasePrice.MaxValue;
                        }
                        
                        // The decimal digits follow the request's TotalsDecimalPlaces wrapper
                        // rather than a constant such as the two digits of the compliance wages
                        // box.
                        this._cbxBasePrice.DecimalDigits = base.Model.CurrentRequest.Value.TotalsDecimalPlaces;
                        this._cbxBasePrice.FixedDecimalDigits = new BooleanValueWrapper(true);
                        // The area and controller are given here as the literals Tendering and
                        // ProcedureEdit; ProcedureEdit equals CONTROLLER_NAME. The box's value
                        // goes URI-encoded as the argument named value.
                        var _cbxBasePrice_onchange = new MVCViewElementCallActionTrigger {AreaName = @"Tendering", ControllerName = @"ProcedureEdit", ActionName = @"OnBasePriceUpdated", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument{Name = "value", Value = new MVCViewFormElementArgumentValue{Element = () => _cbxBasePrice,AddEncodeUri = true}},})};
                        this._cbxBasePrice.OnChange.Add(_cbxBasePrice_onchange);
        
                        // When the request has a value and BasePrice exists and is enabled, the
                        // node's NodeId carries the box's name, the label "Base Price" and the
                        // label's sentence code.
                        if (base.Model.CurrentRequest.HasValue && base.Model.CurrentRequest.Value.BasePrice != null && base.Model.CurrentRequest.Value.BasePrice.IsEnabled)
                            {
                                var nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentRequest.Value.BasePrice);
                                nodeIdentifier.Name = "cbxBasePrice";
                                nodeIdentifier.Label = new StringValueWrapper("Base Price");
                                nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblBasePriceLabelGen");
                                base.Model.CurrentRequest.Value.BasePrice.NodeId = nodeIdentifier;
                            }
                        // ViewData also keeps the box under cbxBasePrice, alongside its
                        // registration as BasePrice, so the same element is reachable by both
                        // names.
                        ViewData["cbxBasePrice"] = this._cbxBasePrice;
                        base.GetServiceActionConfiguration(new string[] {@"ProcedureEdit.OnBasePriceUpdated"}, this._cbxBasePrice);
        
                        AddViewElementInstance("BasePrice", _cbxBasePrice);
        
                    }
        
                }

        /// <summary>
        /// Builds the row for using price list values once, with its three cells in order. Each
        /// cell builder runs just before its cell is added, so the field it sets is filled when it
        /// is read. The row shows while the request's UsePriceListValues node is visible, which the
        /// delegate reads each time it runs.
        /// </summary>
        public virtual void InitializeUsePriceListValuesRowElement()
        {
        			if (_trUsePriceListValuesRow == null) {
        				// The chained assignment stores the new row both in element and in
        				// _trUsePriceListValuesRow, so settings made through element apply to the
        				// field's row.
        				var element = this._trUsePriceListValuesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
        				element.Controller = this;
        				element.Id = @"trUsePriceListValuesRow";
        				element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => this.Model.CurrentRequest.Value.UsePriceListValues.IsVisible);
        				// _fdsPriceBoundariesTblPriceBoundaries is read as the parent now.
        				element.ParentElement = _fdsPriceBoundariesTblPriceBoundaries;
        				_trUsePriceListValuesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        				this.InitializeUsePriceListValuesRowCell1Element();
        				_trUsePriceListValuesRow.Cells.Add(_trUsePriceListValuesRowTdCell1);
        				this.InitializeUsePriceListValuesRowCell2Element();
        				_trUsePriceListValuesRow.Cells.Add(_trUsePriceListValuesRowTdCell2);
        				this.InitializeUsePriceListValuesRowCell3Element();
        				_trUsePriceListValuesRow.Cells.Add(_trUsePriceListValuesRowTdCell3);
        				this.AddViewElementInstance("UsePriceListValuesRow", _trUsePriceListValuesRow);
        			}
        		}

        /// <summary>
        /// Builds the use price list values check box once, bound to the request's
        /// UsePriceListValues. A click sends the box's value, URI-encoded, as usePriceListValues to
        /// OnUsePriceListValuesChanged by an Ajax GET with BlockForm set.
        /// </summary>
        public virtual void InitializeUsePriceListValuesElement()
        {
                        if (_chkUsePriceListValues == null)
                        {
                            var stringValueWrapper = new StringValueWrapper("");
                            _chkUsePriceListValues = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkUsePriceListValues")
                            {
                                    Controller = this,
                                    Id = "chkUsePriceListValues",
                                    Name = "chkUsePriceListValues",
                                    ValueNode = () => Model.CurrentRequest.Value.UsePriceListValues,
                                    HelpText = stringValueWrapper,
                                    Title = stringValueWrapper  };
                            _chkUsePriceListValues.OnClick.Add(new MVCViewElementCallActionTrigger()
                            {
                                AreaName = AREA_NAME,
                                ControllerName = CONTROLLER_NAME,
                                ActionName = "OnUsePriceListValuesChanged",
                                UseAjax = true,
                                BlockForm = true,
                                Method = HttpVerbs.Get,
                                Arguments = new MVCViewArgumentCollection(new[]
                                {
                                    new MVCViewArgument() 
                                    {
                                        Name = "usePriceListValues",
                                        Value = new MVCViewFormElementArgumentValue() { Element = () => _chkUsePriceListValues, AddEncodeUri = true}
                                    }
                                })
                            });
                            
                            // The NodeId, named chkUsePriceListValues, is set only when the
                            // request has a value and the node exists and is enabled.
                            if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.UsePriceListValues != null && this.Model.CurrentRequest.Value.UsePriceListValues.IsEnabled)
                                this.Model.CurrentRequest.Value.UsePriceListValues.NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.UsePriceListValues) { Name = "chkUsePriceListValues" };
                            // The box is kept in ViewData under its Id and also registered as
                            // UsePriceListValues.
                            ViewData["chkUsePriceListValues"] = _chkUsePriceListValues;
                            
                            GetServiceActionConfiguration(new[]{"ProcedureEdit.OnUsePriceListValuesChanged"}, _chkUsePriceListValues);
                            
                            AddViewElementInstance("UsePriceListValues", _chkUsePriceListValues);
                        }
                }

        /// <summary>
        /// Builds the define lots yes/no group once. It is enabled only when the request's
        /// DefineLots node is enabled and the amendment has no lots, that is, when
        /// CurrentAmendmentLots has no value or its ChildNodesCount is 0. This is decided once
        /// here, so a later change to the amendment's lots leaves the group as it was built. For
        /// example, an enabled node with two amendment lots gives a disabled group.
        /// </summary>
        public virtual void InitializeDefineLotsP2GenElement()
        {
                    if (_rdbgDefineLotsP2Gen == null)
                    {
        				var _rdbgDefineLotsP2GenHelpText = new StringValueWrapper("");
                        _rdbgDefineLotsP2Gen = new MVCViewRadioButtonGroup(key: "BusinessLine.Tendering.ProcedureEdit.rdbgDefineLotsFalseText")
                        {
                            Controller = this,
        					Id = "rdbgDefineLots",
        					ValueNode = () => Model.CurrentRequest.Value.DefineLots,
        					Name = "rdbgDefineLots",
        					IsEnabled = Model.CurrentRequest.Value.DefineLots.IsEnabled &&
        						(!Model.CurrentAmendmentLots.HasValue || Object.Equals(Model.CurrentAmendmentLots.Value.ChildNodesCount, 0)),
        					HelpText = _rdbgDefineLotsP2GenHelpText,
        					Title = _rdbgDefineLotsP2GenHelpText,
        				};
        				// A click sends the chosen value as defineLots to OnDefineLotsChanged by
        				// an Ajax GET with BlockForm set.
        				_rdbgDefineLotsP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
        				{
        					AreaName = AREA_NAME,
        					ControllerName = CONTROLLER_NAME,
        					ActionName = "OnDefineLotsChanged",
        					UseAjax = true,
        					BlockForm = true,
        					Method = HttpVerbs.Get,
        					Arguments = new MVCViewArgumentCollection(new []
        					{
        						new MVCViewArgument()
        						{
        							Name = "defineLots",
        							Value = new MVCViewFormElementArgumentValue()
        							{
        								Element = () => _rdbgDefineLotsP2Gen,
        								AddEncodeUri = true,
        							},
        						}
        					}),
        				});
        				// MVCViewRadioButtonBooleanCreator makes the two choices from the same
        				// DefineLots node. It uses Yes and No as key texts and the TrueText and
        				// FalseText sentence codes; the FalseText code is also the group's own key
        				// above.
        				_rdbgDefineLotsP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgDefineLotsP2Gen,
        					Model.CurrentRequest.Value.DefineLots,
        					trueKeyText: new StringValueWrapper("Yes"),
        					falseKeyText: new StringValueWrapper("No"),
        					trueText: "BusinessLine.Tendering.ProcedureEdit.rdbgDefineLotsTrueText",
        					falseText: "BusinessLine.Tendering.ProcedureEdit.rdbgDefineLotsFalseText");
        				// The NodeId, named rdbgDefineLots, is set when the request has a value
        				// and DefineLots exists and is enabled.
        				if (Model.CurrentRequest.HasValue &&
        					!Object.ReferenceEquals(Model.CurrentRequest.Value.DefineLots, null) &&
        					Model.CurrentRequest.Value.DefineLots.IsEnabled) {
        					Model.CurrentRequest.Value.DefineLots.NodeId =
        						new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.DefineLots) {
        						Name = "rdbgDefineLots",
        					};
        				}
        				// The ViewData key is rdbgDefineLots, the group's Id and Name, while the
        				// registration name below is DefineLotsP2Gen.
        				ViewData["rdbgDefineLots"] = _rdbgDefineLotsP2Gen;
        				GetServiceActionConfiguration(new[] {
        					"ProcedureEdit.OnDefineLotsChanged",
        				}, _rdbgDefineLotsP2Gen);
        				AddViewElementInstance("DefineLotsP2Gen", _rdbgDefineLotsP2Gen);
                    }
                }

        /// <summary>
        /// Builds the price boundaries per lot yes/no group once, bound to the request's
        /// PriceBoundariesPerLot. Its Id is rdbgPriceBoundariesPerLot but its Name is
        /// PriceBoundariesPerLot, so the form field name and the element Id differ. ViewData and
        /// the NodeId use the Id form.
        /// </summary>
        public virtual void InitializePriceBoundariesPerLot1P2GenElement()
        {
                    if ((this._rdbgPriceBoundariesPerLot1P2Gen == null)) {
                        StringValueWrapper associatedHelp = new StringValueWrapper("");
                        this._rdbgPriceBoundariesPerLot1P2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgPriceBoundariesPerLotFalseText") {
                                Controller = this,
                                Id = "rdbgPriceBoundariesPerLot", 
                                Name = "PriceBoundariesPerLot", 
                                ValueNode = delegate() {
                                    return this.Model.CurrentRequest.Value.PriceBoundariesPerLot;
                                },
                                HelpText = associatedHelp,
                                Title = associatedHelp};
                        // A click sends the group's value as priceBoundariesPerLot to
                        // OnPriceBoundariesPerLotChanged, with area and controller given as
                        // literals, by an Ajax GET with BlockForm set.
                        this._rdbgPriceBoundariesPerLot1P2Gen.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = "Tendering", ControllerName = "ProcedureEdit", ActionName = "OnPriceBoundariesPerLotChanged", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                            new MVCViewArgument() {Name = "priceBoundariesPerLot", Value = new MVCViewFormElementArgumentValue() {Element = delegate () {
                                                            return this._rdbgPriceBoundariesPerLot1P2Gen;
                                                        }
                                                        , AddEncodeUri = true}}})});
                        // Uses the same boolean creator as define lots, with its arguments given
                        // by position: the group, the node, Yes, No, then the true and false
                        // sentence codes.
                        this._rdbgPriceBoundariesPerLot1P2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgPriceBoundariesPerLot1P2Gen, this.Model.CurrentRequest.Value.PriceBoundariesPerLot, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgPriceBoundariesPerLotTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgPriceBoundariesPerLotFalseText");
                        if (((this.Model.CurrentRequest.HasValue && (this.Model.CurrentRequest.Value.PriceBoundariesPerLot != null)) 
                                    && this.Model.CurrentRequest.Value.PriceBoundariesPerLot.IsEnabled)) {
                            MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.PriceBoundariesPerLot);
                            identifier.Name = "rdbgPriceBoundariesPerLot";
                            this.Model.CurrentRequest.Value.PriceBoundariesPerLot.NodeId = identifier;
                        }
                        this.ViewData["rdbgPriceBoundariesPerLot"] = this._rdbgPriceBoundariesPerLot1P2Gen;
                        this.GetServiceActionConfiguration(new string[] {
                                    "ProcedureEdit.OnPriceBoundariesPerLotChanged"}, this._rdbgPriceBoundariesPerLot1P2Gen);
                        // The group is registered as PriceBoundariesPerLot1P2Gen after its
                        // configuration for ProcedureEdit.OnPriceBoundariesPerLotChanged.
                        this.AddViewElementInstance("PriceBoundariesPerLot1P2Gen", this._rdbgPriceBoundariesPerLot1P2Gen);
                    }
                }

        // The negotiation and auctions fieldset in the request settings' wrapper (the generated _stpRequestSettings piece adds it
        // there), holding its table, built as the bidding rules' fieldset is (the generated _fdsBiddingRules piece).
        public virtual void InitializeNegotiationAndAuctionsElement()
        {
            // Builds the negotiation and auctions fieldset once inside _divRequestSettingsWrapper,
            // which is read now. It then builds the fieldset's table and makes it the only child.
            if (this._fdsNegotiationAndAuctions == null)
            {
                MVCViewFieldSet elem = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsNegotiationAndAuctions");
                elem.Controller = this;
                elem.Id = "fdsNegotiationAndAuctions";
                elem.ParentElement = this._divRequestSettingsWrapper;
                // The sentence code repeats the key given to the constructor.
                elem.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsNegotiationAndAuctions";
                this._fdsNegotiationAndAuctions = elem;
                this._fdsNegotiationAndAuctions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table builder runs before the table is added, so
                // _tblNegotiationAndAuctionsTable is set when it is read.
                this.InitializeNegotiationAndAuctionsTableElement();
                this._fdsNegotiationAndAuctions.ChildElements.Add(this._tblNegotiationAndAuctionsTable);
                base.AddViewElementInstance("NegotiationAndAuctions", this._fdsNegotiationAndAuctions);
            }
        }

        /// <summary>
        /// Builds nothing by default. The bid maintenance term box is left as it is unless an
        /// override builds it.
        /// </summary>
        public virtual void InitializeBidMaintenanceTermBoxElement()
        {
        }

        // The suppliers step of the step manager (the view of a procedure shows it; the generated _ctdCountDown piece calls it),
        // built as the edit's other steps are (the opening phases step of Builders.StepsGridsAndAmendmentOptions); it holds the
        // bidders table (SuppliersStep's builders).
        public virtual void InitializeSuppliersStepElement()
        {
            // Builds the suppliers step once and adds it to the step manager. A click posts back
            // by Ajax to StepManagerGoToStep with the step's Id, stpSuppliersStep, as the command
            // argument, and does not block the form. The step is unlocked and printable, and its
            // label reads Suppliers.
            if (_stpSuppliersStep == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                _stpSuppliersStep = new MVCViewStep("BusinessLine.Tendering.ProcedureEdit.stpSuppliersStep") { Controller = this, Id = "stpSuppliersStep", ParentElement = _stphStepPlace, HelpText = helpText, Title = helpText, IsLocked = false, Printable = true };
                _stpSuppliersStep.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpSuppliersStep") });
                // The bidders table is built first and then added to the step's children.
                InitializeBiddersTableElement();
                _stpSuppliersStep.ChildElements.Add(_tblBiddersTable);
                _stpSuppliersStep.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.stpSuppliersStep") { Id = "SuppliersStepLabel", Controller = this, Text = new StringValueWrapper("Suppliers") };
                // The step is added to _stpmStepManager only after its children and label are set.
                _stpmStepManager.AddStep(_stpSuppliersStep);
                GetServiceActionConfiguration(new string[] { "ProcedureEdit.StepManagerGoToStep.SuppliersStep" }, _stpSuppliersStep);
                // When the resource settings disable or hide the step, the model's step with the
                // same Id, stpSuppliersStep, is marked StepOver. This check comes after
                // GetServiceActionConfiguration has been given the step.
                if (_stpSuppliersStep.DisableByResource == true || _stpSuppliersStep.InvisibleByResource == true)
                {
                    Model.StepManager.GetStepById("stpSuppliersStep").StepOver = true;
                }
                AddViewElementInstance("SuppliersStep", _stpSuppliersStep);
            }
        }

        // The model from the answer of the business-line Tendering service's init of the procedure edit: its values as they are, its
        // nodes through the marketplace and community adapters; a list the answer leaves empty stays as it is.
        protected virtual void FillModel(InitProcedureEditModelResponseMessage resp)
        {
            // A null answer leaves the model untouched, and the OnAfterFillModel hook does not run
            // either.
            if (resp == null)
                return;
            // The answer holds no contract documents list: the model keeps an empty one, which the amendment's regions enable or not.
            if (!Model.ContractDocumentList.HasValue)
                Model.ContractDocumentList.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocListModel();
            // Plain values are copied as they are, null included, so a value the answer does not
            // carry replaces whatever the model held before.
            Model.TempDispatchText.Value = resp.TempDispatchText;
            Model.DocType2DefineEntryStep.Value = resp.DocType2DefineEntryStep;
            Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
            Model.ShowTeamAlert.Value = resp.ShowTeamAlert;
            Model.TeamHasWorkflow.Value = resp.TeamHasWorkflow;
            Model.NextActionLabelWithWorkflow.Value = resp.NextActionLabelWithWorkflow;
            Model.NextActionLabelWithoutWorkflow.Value = resp.NextActionLabelWithoutWorkflow;
            Model.TaskOwnersValidation.Value = resp.TaskOwnersValidation;
            Model.ApprovalWorkflowUniqueIdentifier.Value = resp.ApprovalWorkflowUniqueIdentifier;
            Model.ProcedureHookName.Value = resp.ProcedureHookName;
            Model.DocumentType.Value = resp.DocumentType;
            Model.PPIId.Value = resp.PPIId;
            Model.DocumentName.Value = resp.DocumentName;
            Model.ProcedureProfileVersion.Value = resp.ProcedureProfileVersion;
            Model.ProcedureProfileName.Value = resp.ProcedureProfileName;
            Model.LegalFrameWork.Value = resp.LegalFrameWork;
            Model.SpecificLegalFrameWork.Value = resp.SpecificLegalFrameWork;
            Model.CurrentPPI.Value = resp.CurrentPPI;
            Model.InternalComments.Value = resp.InternalComments;
            Model.ExternalComments.Value = resp.ExternalComments;
            Model.BusinessOperationName.Value = resp.BusinessOperationName;
            Model.BusinessOperationLocationUniqueIdentifier.Value = resp.BusinessOperationLocationUniqueIdentifier;
            Model.BusinessOperationStartIndex.Value = resp.BusinessOperationStartIndex;
            Model.BusinessOperationEndIndex.Value = resp.BusinessOperationEndIndex;
            Model.BusinessOperationPageNumber.Value = resp.BusinessOperationPageNumber;
            Model.BusinessOperationOriginal.Value = resp.BusinessOperationOriginal;
            Model.BusinessOperationNameOriginal.Value = resp.BusinessOperationNameOriginal;
            Model.EProcurementProfile.Value = resp.EProcurementProfile;
            Model.RelatedDossierName.Value = resp.RelatedDossierName;
            Model.RelatedDossierUID.Value = resp.RelatedDossierUID;
            Model.RelatedDossierStartIndex.Value = resp.RelatedDossierStartIndex;
            Model.RelatedDossierEndIndex.Value = resp.RelatedDossierEndIndex;
            Model.BuyerDossierPageNumber.Value = resp.BuyerDossierPageNumber;
            Model.BuyerDossierState.Value = resp.BuyerDossierState;
            Model.CanChangeTeam.Value = resp.CanChangeTeam;
            Model.UsingTeams.Value = resp.UsingTeams;
            Model.HasAccessToManageTeam.Value = resp.HasAccessToManageTeam;
            Model.OriginalProcTeamId.Value = resp.OriginalProcTeamId;
            Model.RefreshHooks.Value = resp.RefreshHooks;
            Model.DismissHooks.Value = resp.DismissHooks;
            Model.IsTeamEditable.Value = resp.IsTeamEditable;
            Model.ValidateProcedureTeam.Value = resp.ValidateProcedureTeam;
            Model.ChangeDocStatePostbackArguments.Value = resp.ChangeDocStatePostbackArguments;
            Model.ProcedureTeamTaskAlertsCallbackAction.Value = resp.ProcedureTeamTaskAlertsCallbackAction;
            Model.CategorizationSystemUniqueName.Value = resp.CategorizationSystemUniqueName;
            Model.ContractingAuthorityGroupName.Value = resp.ContractingAuthorityGroupName;
            Model.SelectedBudgetChoiceExact.Value = resp.SelectedBudgetChoiceExact;
            Model.SelectedBudgetChoiceRange.Value = resp.SelectedBudgetChoiceRange;
            Model.ViewAddressDetails.Value = resp.ViewAddressDetails;
            Model.SignatureType.Value = resp.SignatureType;
            Model.SignAllDocumentIds.Value = resp.SignAllDocumentIds;
            Model.SaveToCompanyDocs.Value = resp.SaveToCompanyDocs;
            Model.CustomOwnerCodes.Value = resp.CustomOwnerCodes;
            Model.CustomOwnerTypes.Value = resp.CustomOwnerTypes;
            Model.DossierLocationStreetAddress.Value = resp.DossierLocationStreetAddress;
            Model.LotInEditionId.Value = resp.LotInEditionId;
            Model.LotsEnabled.Value = resp.LotsEnabled;
            Model.LotsSelectedIdentifierEnabled.Value = resp.LotsSelectedIdentifierEnabled;
            Model.FlatTreeSort.Value = resp.FlatTreeSort;
            Model.QuestionnaireProperty.Value = resp.QuestionnaireProperty;
            Model.ItemBoxVisible.Value = resp.ItemBoxVisible;
            Model.SelectedAnnouncementName.Value = resp.SelectedAnnouncementName;
            Model.AnnouncementStartIndex.Value = resp.AnnouncementStartIndex;
            Model.AnnouncementEndIndex.Value = resp.AnnouncementEndIndex;
            Model.AnnouncementPageNumber.Value = resp.AnnouncementPageNumber;
            Model.AnnouncementPagingStyle.Value = resp.AnnouncementPagingStyle;
            Model.IsRequestWithoutNationalOfficialNoticeYear.Value = resp.IsRequestWithoutNationalOfficialNoticeYear;
            Model.IsFinantialInformationVisible.Value = resp.IsFinantialInformationVisible;
            Model.ProcessWillAllowAuction.Value = resp.ProcessWillAllowAuction;
            Model.MinimumBidPerPercentageScreenConfigName.Value = resp.MinimumBidPerPercentageScreenConfigName;
            Model.MinimumBidPerValueScreenConfigName.Value = resp.MinimumBidPerValueScreenConfigName;
            Model.IsEAuctionProcedure.Value = resp.IsEAuctionProcedure;
            Model.SupplierBusinessCardName.Value = resp.SupplierBusinessCardName;
            Model.CustomSupplierBusinessCardName.Value = resp.CustomSupplierBusinessCardName;
            Model.LegalFrameworkCountryCode.Value = resp.LegalFrameworkCountryCode;
            Model.InvitationCategorizationSystemUniqueName.Value = resp.InvitationCategorizationSystemUniqueName;
            Model.CatalogChanged.Value = resp.CatalogChanged;
            Model.ShowOpenOnlyAfterPreviousEnvelopesCheckBox.Value = resp.ShowOpenOnlyAfterPreviousEnvelopesCheckBox;
            Model.BuyerDossierMainCategoryTypeCode.Value = resp.BuyerDossierMainCategoryTypeCode;
            Model.BuyerDossierMainCategoryCode.Value = resp.BuyerDossierMainCategoryCode;
            Model.DueDateForVisitsHelpText.Value = resp.DueDateForVisitsHelpText;
            Model.HideTheseBiddingRulesAreAllowed.Value = resp.HideTheseBiddingRulesAreAllowed;
            Model.CategoryMetaModelUniqueName.Value = resp.CategoryMetaModelUniqueName;
            Model.EditAdvancedSettings.Value = resp.EditAdvancedSettings;
            Model.ProcedureRequestUID.Value = resp.ProcedureRequestUID;
            Model.DefaultPriceListScreenConfigurationName.Value = resp.DefaultPriceListScreenConfigurationName;
            Model.IsExportableToExcel.Value = resp.IsExportableToExcel;
            Model.ProfileDocumentSate.Value = resp.ProfileDocumentSate;
            Model.ProfileDocumentUniqueName.Value = resp.ProfileDocumentUniqueName;
            Model.ProcedureProfileUniqueName.Value = resp.ProcedureProfileUniqueName;
            Model.CurrentDivisionIdentifier.Value = resp.CurrentDivisionIdentifier;
            Model.UseDataSheetSummary.Value = resp.UseDataSheetSummary;
            Model.DataSheetID.Value = resp.DataSheetID;
            Model.DataSheetIdentifier.Value = resp.DataSheetIdentifier;
            Model.BusinessItemConfigurationName.Value = resp.BusinessItemConfigurationName;
            Model.DataSheetManagerStepName.Value = resp.DataSheetManagerStepName;
            Model.DataSheetIsInStepManager.Value = resp.DataSheetIsInStepManager;
            Model.UseDataSheetManagerItemBox.Value = resp.UseDataSheetManagerItemBox;
            Model.DataSheetSummaryDisplayed.Value = resp.DataSheetSummaryDisplayed;
            Model.AmendmentUniqueIdentifier.Value = resp.AmendmentUniqueIdentifier;
            Model.CanApplyAmendments.Value = resp.CanApplyAmendments;
            Model.ScheduleAmendmentAvailable.Value = resp.ScheduleAmendmentAvailable;
            Model.AmendmentInActiveRequest.Value = resp.AmendmentInActiveRequest;
            Model.PPIMarketCode.Value = resp.PPIMarketCode;
            Model.PPCUniqueName.Value = resp.PPCUniqueName;
            Model.LimitedAmendment.Value = resp.LimitedAmendment;
            Model.ShowAmendmentChangeSchedule.Value = resp.ShowAmendmentChangeSchedule;
            Model.ShowAmendmentChangeRequestSettings.Value = resp.ShowAmendmentChangeRequestSettings;
            Model.ShowAmendmentChangeStartDate.Value = resp.ShowAmendmentChangeStartDate;
            Model.ShowAmendmentChangeDueDateForReceivingReplies.Value = resp.ShowAmendmentChangeDueDateForReceivingReplies;
            Model.ShowAmendmentChangeRepliesOpeningDate.Value = resp.ShowAmendmentChangeRepliesOpeningDate;
            Model.ShowAmendmentChangeReceivingClarificationsDate.Value = resp.ShowAmendmentChangeReceivingClarificationsDate;
            Model.ShowAmendmentChangeReceivingObjectionsDate.Value = resp.ShowAmendmentChangeReceivingObjectionsDate;
            Model.ShowAmendmentChangeJOUEDate.Value = resp.ShowAmendmentChangeJOUEDate;
            Model.ShowAmendmentChangeQuestionnaire.Value = resp.ShowAmendmentChangeQuestionnaire;
            Model.ShowAmendmentChangeContractDocuments.Value = resp.ShowAmendmentChangeContractDocuments;
            Model.ShowAmendmentChangeAttestationDocuments.Value = resp.ShowAmendmentChangeAttestationDocuments;
            Model.ShowAmendmentChangeEvaluation.Value = resp.ShowAmendmentChangeEvaluation;
            Model.BudgetGroupUniqueIdentifiers.Value = resp.BudgetGroupUniqueIdentifiers;
            Model.SupportViewTitle.Value = resp.SupportViewTitle;
            Model.BasePriceTranslatorKey.Value = resp.BasePriceTranslatorKey;
            Model.EvaluationEditable.Value = resp.EvaluationEditable;
            // BudgetSettingsEditable feeds the expense type select's enabled state when that
            // select is built.
            Model.BudgetSettingsEditable.Value = resp.BudgetSettingsEditable;
            Model.QuestionnaireEditable.Value = resp.QuestionnaireEditable;
            Model.ScheduleEditable.Value = resp.ScheduleEditable;
            Model.ContractNoticeUniqueIdentifier.Value = resp.ContractNoticeUniqueIdentifier;
            Model.IsCopyRequestActionAvailable.Value = resp.IsCopyRequestActionAvailable;
            Model.SuspensionReason.Value = resp.SuspensionReason;
            Model.IsPrintPdfActionAvailable.Value = resp.IsPrintPdfActionAvailable;
            Model.IsExportAllActionAvailable.Value = resp.IsExportAllActionAvailable;
            Model.IsEditActionAvailable.Value = resp.IsEditActionAvailable;
            Model.IsCreateAmendmentActionAvailable.Value = resp.IsCreateAmendmentActionAvailable;
            Model.IsViewAsSupplierActionAvailable.Value = resp.IsViewAsSupplierActionAvailable;
            Model.IsRegisterToReplyAvailable.Value = resp.IsRegisterToReplyAvailable;
            Model.CurrentManagingAuthority.Value = resp.CurrentManagingAuthority;
            Model.ContractingAuthorityCompanyLogo.Value = resp.ContractingAuthorityCompanyLogo;
            Model.ContractingAuthorityCompanyCode.Value = resp.ContractingAuthorityCompanyCode;
            Model.HasPriceListQuestions.Value = resp.HasPriceListQuestions;
            Model.AllowEditionWithoutPriceList.Value = resp.AllowEditionWithoutPriceList;
            Model.SelectedPrintTemplateId.Value = resp.SelectedPrintTemplateId;
            Model.InvitationsAllowed.Value = resp.InvitationsAllowed;
            Model.InvitedFilterText.Value = resp.InvitedFilterText;
            Model.BiddersGridListStartIndex.Value = resp.BiddersGridListStartIndex;
            Model.BiddersGridListEndIndex.Value = resp.BiddersGridListEndIndex;
            Model.BiddersGridListPageNumber.Value = resp.BiddersGridListPageNumber;
            Model.IsOpened.Value = resp.IsOpened;
            Model.NumberOfBidders.Value = resp.NumberOfBidders;
            Model.NumberOfBiddersManuallyInvited.Value = resp.NumberOfBiddersManuallyInvited;
            Model.NumberOfBiddersInterested.Value = resp.NumberOfBiddersInterested;
            Model.NumberOfBiddersRegisterToReply.Value = resp.NumberOfBiddersRegisterToReply;
            Model.NumberOfBiddersReplied.Value = resp.NumberOfBiddersReplied;
            Model.InterestedModalTitle.Value = resp.InterestedModalTitle;
            Model.NotInterestedModalTitle.Value = resp.NotInterestedModalTitle;
            Model.SuppliersListOrderBy.Value = resp.SuppliersListOrderBy;
            Model.SuppliersListLastOrdered.Value = resp.SuppliersListLastOrdered;
            Model.LastInvitedFilterText.Value = resp.LastInvitedFilterText;
            Model.SupplierFilterText.Value = resp.SupplierFilterText;
            Model.BudgetSettingsVisible.Value = resp.BudgetSettingsVisible;
            Model.PCICode.Value = resp.PCICode;
            Model.CompanyRegisterInSIIF.Value = resp.CompanyRegisterInSIIF;
            Model.IsSIIFAccessRequestVisible.Value = resp.IsSIIFAccessRequestVisible;
            Model.SPGRPCICode.Value = resp.SPGRPCICode;
            Model.SPGRInteroperabilityIsActive.Value = resp.SPGRInteroperabilityIsActive;
            Model.JustificationIsContractingServices.Value = resp.JustificationIsContractingServices;
            Model.RequestStepsLock.Value = resp.RequestStepsLock;
            Model.AmendmentStepsLock.Value = resp.AmendmentStepsLock;
            Model.AuctionDetailsStepsLock.Value = resp.AuctionDetailsStepsLock;
            Model.FoundFrameworkAgreementStartIndex.Value = resp.FoundFrameworkAgreementStartIndex;
            Model.FoundFrameworkAgreementEndIndex.Value = resp.FoundFrameworkAgreementEndIndex;
            Model.FoundFrameworkAgreementPageNumber.Value = resp.FoundFrameworkAgreementPageNumber;
            Model.HasDormeroIntegration.Value = resp.HasDormeroIntegration;
            Model.CancelUserName.Value = resp.CancelUserName;
            Model.ExtraValidations.Value = resp.ExtraValidations;
            Model.CountDownDateDefinedInPPI.Value = resp.CountDownDateDefinedInPPI;
            Model.HasAccessToViewDossier.Value = resp.HasAccessToViewDossier;
            Model.HasAccessToViewRequest.Value = resp.HasAccessToViewRequest;
            Model.HasAccessToWriteDossier.Value = resp.HasAccessToWriteDossier;
            Model.HasAccessToWriteRequest.Value = resp.HasAccessToWriteRequest;
            Model.EvaluationProperty.Value = resp.EvaluationProperty;
            Model.BudgetItemTemp.Value = resp.BudgetItemTemp;
            Model.PerformerComment.Value = resp.PerformerComment;
            Model.PerformerCommentId.Value = resp.PerformerCommentId;
            Model.HasEAuctions.Value = resp.HasEAuctions;
            Model.DismissWorkflow.Value = resp.DismissWorkflow;
            Model.FinancialSettingsVisible.Value = resp.FinancialSettingsVisible;
            Model.FinancialSettingsEditable.Value = resp.FinancialSettingsEditable;
            Model.SIIFMessage.Value = resp.SIIFMessage;
            Model.RequestSiifAuthCodeCompleted.Value = resp.RequestSiifAuthCodeCompleted;
            Model.SiifAuthCodeAsyncRequestUniqueIdentifier.Value = resp.SiifAuthCodeAsyncRequestUniqueIdentifier;
            Model.WaitingForSiifResponse.Value = resp.WaitingForSiifResponse;
            Model.SuggestDatesAvailable.Value = resp.SuggestDatesAvailable;
            Model.OnPostItEdition.Value = resp.OnPostItEdition;
            Model.CountryRootCode.Value = resp.CountryRootCode;
            Model.AssociateAquisitionsWithProcedure.Value = resp.AssociateAquisitionsWithProcedure;
            Model.AssociateAquisitionsWithProcedureLastReason.Value = resp.AssociateAquisitionsWithProcedureLastReason;
            Model.NoAcquisitionsProceedProcedureCreation.Value = resp.NoAcquisitionsProceedProcedureCreation;
            Model.NoAcquisitionsProceedProcedureCreationReason.Value = resp.NoAcquisitionsProceedProcedureCreationReason;
            Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = resp.BasePriceHigherThanContactLimitProcedurePublishing;
            Model.BasePriceHigherThanContactLimitReason.Value = resp.BasePriceHigherThanContactLimitReason;
            Model.BasePriceHigherThanAquisitionsValue.Value = resp.BasePriceHigherThanAquisitionsValue;
            Model.AcquisitionsEstimatedTotalValue.Value = resp.AcquisitionsEstimatedTotalValue;
            Model.PlanedAcquisitionCount.Value = resp.PlanedAcquisitionCount;
            Model.PlanedAcquisitionPageNumber.Value = resp.PlanedAcquisitionPageNumber;
            Model.PlanedAcquisitionStartIndex.Value = resp.PlanedAcquisitionStartIndex;
            Model.PlanedAcquisitionEndIndex.Value = resp.PlanedAcquisitionEndIndex;
            Model.AcquisitionsSearchCount.Value = resp.AcquisitionsSearchCount;
            Model.ShowAppEstimatedTotalValue.Value = resp.ShowAppEstimatedTotalValue;
            Model.ShowAppMenorCuantia.Value = resp.ShowAppMenorCuantia;
            Model.ShowAppMinimaCuantia.Value = resp.ShowAppMinimaCuantia;
            Model.LoadedAcquisitionPage.Value = resp.LoadedAcquisitionPage;
            Model.LoadedAcquisitionSupportPage.Value = resp.LoadedAcquisitionSupportPage;
            Model.CategorizationCode.Value = resp.CategorizationCode;
            Model.SVBusinessOperationName.Value = resp.SVBusinessOperationName;
            Model.SVCurrentOperationId.Value = resp.SVCurrentOperationId;
            Model.SVOperationId.Value = resp.SVOperationId;
            Model.SVPlanedAcquisitionCount.Value = resp.SVPlanedAcquisitionCount;
            Model.SVPlanedAcquisitionPageNumber.Value = resp.SVPlanedAcquisitionPageNumber;
            Model.SVPlanedAcquisitionStartIndex.Value = resp.SVPlanedAcquisitionStartIndex;
            Model.SVPlanedAcquisitionEndIndex.Value = resp.SVPlanedAcquisitionEndIndex;
            Model.SVSelectAllAcq.Value = resp.SVSelectAllAcq;
            Model.SVSelectAllAcqItems.Value = resp.SVSelectAllAcqItems;
            Model.SVAcquisitionsQuickSearchText.Value = resp.SVAcquisitionsQuickSearchText;
            Model.SVType.Value = resp.SVType;
            Model.CanChangeDefineLots.Value = resp.CanChangeDefineLots;
            Model.SVShowTipMessage.Value = resp.SVShowTipMessage;
            Model.SVTipPlannedAcquisitionsText.Value = resp.SVTipPlannedAcquisitionsText;
            Model.SelectAllAcq.Value = resp.SelectAllAcq;
            Model.SelectAllAcqItems.Value = resp.SelectAllAcqItems;
            Model.PublishAction.Value = resp.PublishAction;
            Model.CategorizationMainIdentifier.Value = resp.CategorizationMainIdentifier;
            Model.AmortizationPlanStartIndex.Value = resp.AmortizationPlanStartIndex;
            Model.AmortizationPlanEndIndex.Value = resp.AmortizationPlanEndIndex;
            Model.AmortizationPlanPageNumber.Value = resp.AmortizationPlanPageNumber;
            Model.EnforceCityOnPlaceOfDeliveryValidation.Value = resp.EnforceCityOnPlaceOfDeliveryValidation;
            Model.CategoryTypeCode.Value = resp.CategoryTypeCode;
            Model.NumberOfRequests.Value = resp.NumberOfRequests;
            Model.AppId.Value = resp.AppId;
            Model.EnforceContractingAuthorityContactValidation.Value = resp.EnforceContractingAuthorityContactValidation;
            Model.ComplianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue.Value = resp.ComplianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue;
            Model.IsImportMultipleLotsAvailable.Value = resp.IsImportMultipleLotsAvailable;
            Model.IsImportLotsSupportModal.Value = resp.IsImportLotsSupportModal;
            Model.IntegrationPortalName.Value = resp.IntegrationPortalName;
            Model.IntegrationNationalName.Value = resp.IntegrationNationalName;
            Model.IntegrationInternationalName.Value = resp.IntegrationInternationalName;
            Model.AdvancedContractManagementExpired.Value = resp.AdvancedContractManagementExpired;
            Model.WithoutAdvancedContractManagement.Value = resp.WithoutAdvancedContractManagement;
            Model.JSONEvaluationData.Value = resp.JSONEvaluationData;
            Model.AuctionDetailsVisible.Value = resp.AuctionDetailsVisible;
            Model.ShowFlatTreeHeaderOptionForAuctions.Value = resp.ShowFlatTreeHeaderOptionForAuctions;
            Model.PPCDefaultLanguage.Value = resp.PPCDefaultLanguage;
            Model.ContractNoticeCreate.Value = resp.ContractNoticeCreate;
            Model.LockPastDates.Value = resp.LockPastDates;
            Model.IsAmendmentLimitType.Value = resp.IsAmendmentLimitType;
            Model.MiniAditamento.Value = resp.MiniAditamento;
            Model.ChangeRequestSettingsIsEnabled.Value = resp.ChangeRequestSettingsIsEnabled;
            Model.OnLotImport.Value = resp.OnLotImport;
            Model.WithProposalsPresentationPhaseDefaultValue.Value = resp.WithProposalsPresentationPhaseDefaultValue;
            // SumOfBugetOrigin is taken from the answer as given. CalculateSumOfBugetOrigin, when
            // called, replaces it with the sum of the request's budget origins that have a value
            // and are not negative.
            Model.SumOfBugetOrigin.Value = resp.SumOfBugetOrigin;
            Model.BugetOriginStepName.Value = resp.BugetOriginStepName;
            Model.LauchBudgetSettingsInformationMessage.Value = resp.LauchBudgetSettingsInformationMessage;
            Model.DefaultProcedureRequestTimeZoneCode.Value = resp.DefaultProcedureRequestTimeZoneCode;
            Model.AmendmentRequestSettingsEditable.Value = resp.AmendmentRequestSettingsEditable;
            Model.RequestSettingsEditable.Value = resp.RequestSettingsEditable;
            Model.HasOnGoingRequestModification.Value = resp.HasOnGoingRequestModification;
            Model.BPINShouldBeValidatedInCurrentPhase.Value = resp.BPINShouldBeValidatedInCurrentPhase;
            Model.BPINTableIsVisible.Value = resp.BPINTableIsVisible;
            Model.BPINCode.Value = resp.BPINCode;
            Model.BPINYear.Value = resp.BPINYear;
            Model.CallBPINWebService.Value = resp.CallBPINWebService;
            Model.SumOfBugetOriginAmendment.Value = resp.SumOfBugetOriginAmendment;
            Model.IsInScheduleModal.Value = resp.IsInScheduleModal;
            // IsOnPrintMode decides, together with each row's state, whether the BPIN consult
            // links are visible.
            Model.IsOnPrintMode.Value = resp.IsOnPrintMode;
            Model.HasBudgetSettingsDetails.Value = resp.HasBudgetSettingsDetails;
            Model.IsLastPhase.Value = resp.IsLastPhase;
            Model.IsPublicityAmendment.Value = resp.IsPublicityAmendment;
            // Lists go through their adapters only when the answer's list exists and has entries.
            // An empty or missing list leaves the model's list as it was, so a Companies list with
            // 0 entries does not clear companies already loaded. Each Transform receives the
            // model's current value and the answer's list.
            if (resp.Companies != null && resp.Companies.Count > 0)
                Model.Companies.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.Companies.Value, resp.Companies);
            if (resp.BUs != null && resp.BUs.Count > 0)
                Model.BUs.Value = AlneDex.Mvc.Marketplace.Businessunits.Models.BusinessunitsModelsAdapter.Transform(Model.BUs.Value, resp.BUs);
            // Single objects go through their adapters whenever they are not null; there is no
            // count test.
            if (resp.CurrentDossierStep != null)
                Model.CurrentDossierStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentDossierStep.Value, resp.CurrentDossierStep);
            if (resp.FoundBusinessOperations != null && resp.FoundBusinessOperations.Count > 0)
                Model.FoundBusinessOperations.Value = AlneDex.Mvc.Marketplace.Operations.Models.OperationsModelsAdapter.Transform(Model.FoundBusinessOperations.Value, resp.FoundBusinessOperations);
            if (resp.FoundDossiers != null && resp.FoundDossiers.Count > 0)
                Model.FoundDossiers.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.FoundDossiers.Value, resp.FoundDossiers);
            if (resp.AvailableTeams != null && resp.AvailableTeams.Count > 0)
                Model.AvailableTeams.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.AvailableTeams.Value, resp.AvailableTeams);
            if (resp.DossierTeam != null)
                Model.DossierTeam.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.DossierTeam.Value, resp.DossierTeam);
            if (resp.LegalFrameworks != null && resp.LegalFrameworks.Count > 0)
                Model.LegalFrameworks.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.LegalFrameworks.Value, resp.LegalFrameworks);
            if (resp.SpecificLegalFrameworks != null && resp.SpecificLegalFrameworks.Count > 0)
                Model.SpecificLegalFrameworks.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.SpecificLegalFrameworks.Value, resp.SpecificLegalFrameworks);
            if (resp.DurationTypes != null && resp.DurationTypes.Count > 0)
                Model.DurationTypes.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.DurationTypes.Value, resp.DurationTypes);
            if (resp.ProcedurePurposes != null && resp.ProcedurePurposes.Count > 0)
                Model.ProcedurePurposes.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.ProcedurePurposes.Value, resp.ProcedurePurposes);
            if (resp.ContractScopes != null && resp.ContractScopes.Count > 0)
                Model.ContractScopes.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.ContractScopes.Value, resp.ContractScopes);
            if (resp.ContractPriorities != null && resp.ContractPriorities.Count > 0)
                Model.ContractPriorities.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.ContractPriorities.Value, resp.ContractPriorities);
            if (resp.ContractTypes != null && resp.ContractTypes.Count > 0)
                Model.ContractTypes.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.ContractTypes.Value, resp.ContractTypes);
            if (resp.ContractSubTypes != null && resp.ContractSubTypes.Count > 0)
                Model.ContractSubTypes.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.ContractSubTypes.Value, resp.ContractSubTypes);
            if (resp.JustificationTypeOfContractList != null && resp.JustificationTypeOfContractList.Count > 0)
                Model.JustificationTypeOfContractList.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.JustificationTypeOfContractList.Value, resp.JustificationTypeOfContractList);
            if (resp.JustificationTypeOfContractAmendmentList != null && resp.JustificationTypeOfContractAmendmentList.Count > 0)
                Model.JustificationTypeOfContractAmendmentList.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.JustificationTypeOfContractAmendmentList.Value, resp.JustificationTypeOfContractAmendmentList);
            if (resp.SubProcedureTypeList != null && resp.SubProcedureTypeList.Count > 0)
                Model.SubProcedureTypeList.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.SubProcedureTypeList.Value, resp.SubProcedureTypeList);
            if (resp.DocumentsTypeClassItems != null && resp.DocumentsTypeClassItems.Count > 0)
                Model.DocumentsTypeClassItems.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.DocumentsTypeClassItems.Value, resp.DocumentsTypeClassItems);
            if (resp.DossierMainLocation != null)
                Model.DossierMainLocation.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(Model.DossierMainLocation.Value, resp.DossierMainLocation);
            if (resp.AdditionalLocationsList != null && resp.AdditionalLocationsList.Count > 0)
                Model.AdditionalLocationsList.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(Model.AdditionalLocationsList.Value, resp.AdditionalLocationsList);
            if (resp.FoundLocations != null && resp.FoundLocations.Count > 0)
                Model.FoundLocations.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(Model.FoundLocations.Value, resp.FoundLocations);
            if (resp.CurrentLocation != null)
                Model.CurrentLocation.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(Model.CurrentLocation.Value, resp.CurrentLocation);
            // The current request, which the element builders read through
            // Model.CurrentRequest.Value, is transformed from the answer's request on top of the
            // model's current one.
            if (resp.CurrentRequest != null)
                Model.CurrentRequest.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentRequest.Value, resp.CurrentRequest);
            if (resp.CurrentRequestStep != null)
                Model.CurrentRequestStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentRequestStep.Value, resp.CurrentRequestStep);
            if (resp.CurrentLots != null && resp.CurrentLots.Count > 0)
                Model.CurrentLots.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentLots.Value, resp.CurrentLots);
            // CurrentAmendmentLots is one of the lists kept when the answer's list is empty. The
            // define lots group reads its ChildNodesCount to decide whether it is enabled.
            if (resp.CurrentAmendmentLots != null && resp.CurrentAmendmentLots.Count > 0)
                Model.CurrentAmendmentLots.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentAmendmentLots.Value, resp.CurrentAmendmentLots);
            if (resp.EditingLot != null)
                Model.EditingLot.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.EditingLot.Value, resp.EditingLot);
            if (resp.BidMaintenanceTermTypes != null && resp.BidMaintenanceTermTypes.Count > 0)
                Model.BidMaintenanceTermTypes.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.BidMaintenanceTermTypes.Value, resp.BidMaintenanceTermTypes);
            if (resp.CurrentRequestData != null)
                Model.CurrentRequestData.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentRequestData.Value, resp.CurrentRequestData);
            if (resp.QuestionsList != null && resp.QuestionsList.Count > 0)
                Model.QuestionsList.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.QuestionsList.Value, resp.QuestionsList);
            if (resp.FoundBuyerCatalogs != null && resp.FoundBuyerCatalogs.Count > 0)
                Model.FoundBuyerCatalogs.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.FoundBuyerCatalogs.Value, resp.FoundBuyerCatalogs);
            if (resp.AnnouncementsSearch != null && resp.AnnouncementsSearch.Count > 0)
                Model.AnnouncementsSearch.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.AnnouncementsSearch.Value, resp.AnnouncementsSearch);
            if (resp.AnnouncementList != null && resp.AnnouncementList.Count > 0)
                Model.AnnouncementList.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.AnnouncementList.Value, resp.AnnouncementList);
            if (resp.DeliveryConditions != null && resp.DeliveryConditions.Count > 0)
                Model.DeliveryConditions.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.DeliveryConditions.Value, resp.DeliveryConditions);
            if (resp.Auction != null)
                Model.Auction.Value = AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(Model.Auction.Value, resp.Auction);
            if (resp.AuctionExtensionMethod != null && resp.AuctionExtensionMethod.Count > 0)
                Model.AuctionExtensionMethod.Value = AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(Model.AuctionExtensionMethod.Value, resp.AuctionExtensionMethod);
            if (resp.CurrentRequestInvitations != null)
                Model.CurrentRequestInvitations.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentRequestInvitations.Value, resp.CurrentRequestInvitations);
            if (resp.OriginatorParty != null)
                Model.OriginatorParty.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.OriginatorParty.Value, resp.OriginatorParty);
            if (resp.CurrentRequestDivision != null)
                Model.CurrentRequestDivision.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.CurrentRequestDivision.Value, resp.CurrentRequestDivision);
            if (resp.DivisionInformations != null && resp.DivisionInformations.Count > 0)
                Model.DivisionInformations.Value = AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetModelsAdapter.Transform(Model.DivisionInformations.Value, resp.DivisionInformations);
            if (resp.RequestAttestationDocs != null && resp.RequestAttestationDocs.Count > 0)
                Model.RequestAttestationDocs.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.RequestAttestationDocs.Value, resp.RequestAttestationDocs);
            if (resp.AdministrativeDocumentAttestationTemplateList != null && resp.AdministrativeDocumentAttestationTemplateList.Count > 0)
                Model.AdministrativeDocumentAttestationTemplateList.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(Model.AdministrativeDocumentAttestationTemplateList.Value, resp.AdministrativeDocumentAttestationTemplateList);
            if (resp.AdministrativeDocumentAttestationTemplateListAux != null && resp.AdministrativeDocumentAttestationTemplateListAux.Count > 0)
                Model.AdministrativeDocumentAttestationTemplateListAux.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(Model.AdministrativeDocumentAttestationTemplateListAux.Value, resp.AdministrativeDocumentAttestationTemplateListAux);
            if (resp.AdministrativeDocumentAttestationTemplateFamilyList != null && resp.AdministrativeDocumentAttestationTemplateFamilyList.Count > 0)
                Model.AdministrativeDocumentAttestationTemplateFamilyList.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(Model.AdministrativeDocumentAttestationTemplateFamilyList.Value, resp.AdministrativeDocumentAttestationTemplateFamilyList);
            if (resp.CurrentAmendment != null)
                Model.CurrentAmendment.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentAmendment.Value, resp.CurrentAmendment);
            if (resp.CompaniesSearchResults != null && resp.CompaniesSearchResults.Count > 0)
                Model.CompaniesSearchResults.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.CompaniesSearchResults.Value, resp.CompaniesSearchResults);
            if (resp.DummyLookupCompanyGroups != null && resp.DummyLookupCompanyGroups.Count > 0)
                Model.DummyLookupCompanyGroups.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.DummyLookupCompanyGroups.Value, resp.DummyLookupCompanyGroups);
            if (resp.FoundFrameworkAgreements != null && resp.FoundFrameworkAgreements.Count > 0)
                Model.FoundFrameworkAgreements.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.FoundFrameworkAgreements.Value, resp.FoundFrameworkAgreements);
            if (resp.AuctionTypeMethod != null && resp.AuctionTypeMethod.Count > 0)
                Model.AuctionTypeMethod.Value = AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(Model.AuctionTypeMethod.Value, resp.AuctionTypeMethod);
            if (resp.AuctionVersionMethod != null && resp.AuctionVersionMethod.Count > 0)
                Model.AuctionVersionMethod.Value = AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(Model.AuctionVersionMethod.Value, resp.AuctionVersionMethod);
            if (resp.CurrentEAuctionRequest != null)
                Model.CurrentEAuctionRequest.Value = AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(Model.CurrentEAuctionRequest.Value, resp.CurrentEAuctionRequest);
            if (resp.SVFoundBusinessOperations != null && resp.SVFoundBusinessOperations.Count > 0)
                Model.SVFoundBusinessOperations.Value = AlneDex.Mvc.Marketplace.Operations.Models.OperationsModelsAdapter.Transform(Model.SVFoundBusinessOperations.Value, resp.SVFoundBusinessOperations);
            if (resp.SVPlanedAcquisitionResult != null && resp.SVPlanedAcquisitionResult.Count > 0)
                Model.SVPlanedAcquisitionResult.Value = AlneDex.Mvc.Marketplace.App.Models.AppModelsAdapter.Transform(Model.SVPlanedAcquisitionResult.Value, resp.SVPlanedAcquisitionResult);
            if (resp.APPSubProcedureTypeList != null && resp.APPSubProcedureTypeList.Count > 0)
                Model.APPSubProcedureTypeList.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.APPSubProcedureTypeList.Value, resp.APPSubProcedureTypeList);
            if (resp.ImportMultipleLotsModes != null && resp.ImportMultipleLotsModes.Count > 0)
                Model.ImportMultipleLotsModes.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.ImportMultipleLotsModes.Value, resp.ImportMultipleLotsModes);
            if (resp.FrameworkAgreementPoints != null && resp.FrameworkAgreementPoints.Count > 0)
                Model.FrameworkAgreementPoints.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.FrameworkAgreementPoints.Value, resp.FrameworkAgreementPoints);
            if (resp.FrameworkAgreementPillars != null && resp.FrameworkAgreementPillars.Count > 0)
                Model.FrameworkAgreementPillars.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.FrameworkAgreementPillars.Value, resp.FrameworkAgreementPillars);
            if (resp.CurrentDossier != null)
                Model.CurrentDossier.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, resp.CurrentDossier);
            // These values come after the adapted nodes but are copied just like the plain values
            // above, null included.
            Model.DataSheetType.Value = resp.DataSheetType;
            Model.DataSheetQuestionsAvailabilityMode.Value = resp.DataSheetQuestionsAvailabilityMode;
            Model.SupplierBusinessCardType.Value = resp.SupplierBusinessCardType;
            Model.SupplierBusinessCardLocation.Value = resp.SupplierBusinessCardLocation;
            Model.SummaryMode.Value = resp.SummaryMode;
            Model.MinProcedureValue.Value = resp.MinProcedureValue;
            Model.MaxProcedureValue.Value = resp.MaxProcedureValue;
            Model.CancelDate.Value = resp.CancelDate;
            Model.CountDownDate.Value = resp.CountDownDate;
            Model.SelectedImportMultipleLotsMode.Value = resp.SelectedImportMultipleLotsMode;
            Model.CurrentBiddersFilter.Value = resp.CurrentBiddersFilter;
            // CurrentCurrency supplies the currency code that the CDP and VigenciaFutura balance
            // boxes take.
            if (resp.CurrentCurrency != null)
                Model.CurrentCurrency.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CurrentCurrency.Value, resp.CurrentCurrency);
            if (resp.CurrentEAuctionCurrency != null)
                Model.CurrentEAuctionCurrency.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CurrentEAuctionCurrency.Value, resp.CurrentEAuctionCurrency);
            if (resp.CurrentYearAnnualPurchasingPlan != null)
                Model.CurrentYearAnnualPurchasingPlan.Value = AlneDex.Mvc.Marketplace.App.Models.AppModelsAdapter.Transform(Model.CurrentYearAnnualPurchasingPlan.Value, resp.CurrentYearAnnualPurchasingPlan);
            // OnAfterFillModel runs last, after every value and node has been set, and only when
            // the answer was not null.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Ordering for the document list grid. It returns an EmptyResult unless overridden.
        /// </summary>
        protected virtual ActionResult GridDocumentListOrderByInternal(string columnId, string sort, string grdGridDocumentListSelection)
        {
                    return new EmptyResult();
                }

        // The message of an approval task canceled: none by default (the controller's piece gives its sentence).
        public virtual string ApprovalTaskExecutionCanceledErrorMessage()
        {
            return string.Empty;
        }

        /// <summary>
        /// Builds nothing here. _btnPublishRequest stays as it is unless an override builds it.
        /// </summary>
        public virtual void InitializePublishRequestElement()
        {
        }

        // The tool bar's publish request button, built as its approve dossier button is (the controller's override sets what it does).
        public virtual void InitializeToolBarPlaceHolderPublishRequestElement()
        {
            // Built only while the field is null. The help text, title and text come from the
            // PublishRequestButton perspective placeholder, and this builder adds no click
            // trigger.
            if (this._tbToolBarPlaceHolderBtnPublishRequest == null)
            {
                this._tbToolBarPlaceHolderBtnPublishRequest = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnPublishRequest",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = InitializePerspectivePlaceholderHelpText("PublishRequestButton"),
                    Title = InitializePerspectivePlaceholderToolTip("PublishRequestButton"),
                };
                // As with the other placeholder buttons, the text is set after the initializer
                // because the placeholder call takes the button itself.
                this._tbToolBarPlaceHolderBtnPublishRequest.Text = this.InitializePerspectivePlaceholderValue("PublishRequestButton", this._tbToolBarPlaceHolderBtnPublishRequest);
                this.AddViewElementInstance("ToolBarPlaceHolderPublishRequest", this._tbToolBarPlaceHolderBtnPublishRequest);
            }
        }

        // Whether the step given asks for the page to be opened again on it: by default, whenever there is a step (the controller's
        // piece decides by the perspective and the step's mode).
        protected virtual bool CheckIfRedirectIsRequired(StepMetaDataModel stepMetaDataModel)
        {
            // Any non-null step gives true, so only a null step avoids the redirect.
            return stepMetaDataModel != null;
        }

        /// <summary>
        /// Paging for the interested and invited bidders grid. Like its ordering counterpart below,
        /// it returns an EmptyResult unless overridden.
        /// </summary>
        protected virtual ActionResult BiddersInterestedInvitedGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult BiddersInterestedInvitedGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        // The bidders filter's menu in the filter div (SuppliersStep's builders); the controller's piece gives its title, classes and links.
        public virtual void InitializeBiddersFilterContextMenuElement()
        {
            if (_cmBiddersFilterContextMenu == null)
            {
                // The parent _divBiddersFilterDiv is read now, so the filter div should be built
                // first.
                _cmBiddersFilterContextMenu = new MVCViewContextMenu() { Controller = this, Id = "cmBiddersFilterContextMenu", ParentElement = _divBiddersFilterDiv };
                AddViewElementInstance("BiddersFilterContextMenu", _cmBiddersFilterContextMenu);
            }
        }

        // Prints the screen to a file stored in the archive and gives its id: by default nothing is printed (the controller's piece
        // prints the bidders' list).
        public virtual long PrintToFile(string filename, string fileDescription)
        {
            return 0L;
        }

        /// <summary>
        /// Builds the CDP balance box once. It is disabled and bound to the SIIF integration's
        /// CDPBalance on the request. The range is set only where the node sets one, the decimals
        /// come from TotalsDecimalPlaces, and the currency code comes from the model's current
        /// currency.
        /// </summary>
        public virtual void InitializeCDPBalanceTextboxElement()
        {
        			if (_cbxCDPBalanceTextbox == null)
        			{
        				var voidColExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        				var elementObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxCDPBalanceTextbox")
        						{
        							Controller = this, 
        							Id = "cbxCDPBalanceTextbox", 
        							Name = "cbxCDPBalanceTextbox", 
        							ValueNode = () => this.Model.CurrentRequest.Value.SIIFIntegration.Value.CDPBalance, 
        							IsEnabled = false, 
        							ParentElement = _trCDPBalanceRowTdCell2, 
        							HelpText = voidColExpression, 
        							Title = voidColExpression
        						};
        				_cbxCDPBalanceTextbox = elementObj;
        				_cbxCDPBalanceTextbox.Value = this.Model.CurrentRequest.Value.SIIFIntegration.Value.CDPBalance;
        				// MinValue and MaxValue are each set only when the node exists and that
        				// limit has a value. Otherwise this builder leaves them unset, with no
        				// fallback range.
        				if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.CDPBalance != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.CDPBalance.MinValue != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.CDPBalance.MinValue.HasValue)
        					_cbxCDPBalanceTextbox.MinValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.CDPBalance.MinValue;
        
        				if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.CDPBalance != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.CDPBalance.MaxValue != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.CDPBalance.MaxValue.HasValue)
        					_cbxCDPBalanceTextbox.MaxValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.CDPBalance.MaxValue;
        
        				_cbxCDPBalanceTextbox.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;
        
        				// The edit's currency (as its SPGR integration's boxes take it), and its request (the award edit's boxes read the award's).
        				_cbxCDPBalanceTextbox.CurrencyCode = this.Model.CurrentCurrency.Value.Code;
        				// The NodeId, named cbxCDPBalanceTextbox, is set when the request and its
        				// SIIF integration have values and the node exists and is enabled. The box
        				// itself stays disabled either way.
        				if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.CDPBalance != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.CDPBalance.IsEnabled)
        				{
        					var nodeIden = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.SIIFIntegration.Value.CDPBalance);
        					nodeIden.Name = "cbxCDPBalanceTextbox";
        					this.Model.CurrentRequest.Value.SIIFIntegration.Value.CDPBalance.NodeId = nodeIden;
        				}
        				// The box is registered as CDPBalanceTextbox after its node link.
        				AddViewElementInstance("CDPBalanceTextbox", _cbxCDPBalanceTextbox);
        			}
        
        		}

        /// <summary>
        /// Builds the VigenciaFuturaBalance box once, setting it property by property rather than
        /// in an initializer. Otherwise it is built like the CDP box: disabled, bound to the SIIF
        /// integration's VigenciaBalance, with a range only from the node, decimals from
        /// TotalsDecimalPlaces and the current currency's code.
        /// </summary>
        public virtual void InitializeVigenciaFuturaBalanceTextboxElement()
        {
                    if (_cbxVigenciaFuturaBalanceTextbox == null)
                    {
                        StringValueWrapper viewElementText = new StringValueWrapper("");
        
                        var thisController = this;
        
                        var thisElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxVigenciaFuturaBalanceTextbox");
                        thisElement.Controller = this;
                        thisElement.Id = "cbxVigenciaFuturaBalanceTextbox";
                        thisElement.Name = "cbxVigenciaFuturaBalanceTextbox";
                        thisElement.ValueNode = () => this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance;
                        thisElement.IsEnabled = false;
                        thisElement.ParentElement = _trVigenciaFuturaBalanceRowTdCell2;
        
                        thisElement.HelpText = viewElementText;
                        thisElement.Title = viewElementText;
                        // The field is assigned before the range and node settings, which all go
                        // through it.
                        this._cbxVigenciaFuturaBalanceTextbox = thisElement;
        
                        _cbxVigenciaFuturaBalanceTextbox.Value = this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance;
                        if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance.MinValue != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance.MinValue.HasValue)
                        {
                            _cbxVigenciaFuturaBalanceTextbox.MinValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance.MinValue;
                        }
                        if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance.MaxValue != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance.MaxValue.HasValue)
                        {
                            _cbxVigenciaFuturaBalanceTextbox.MaxValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance.MaxValue;
                        }
                        _cbxVigenciaFuturaBalanceTextbox.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;
                        _cbxVigenciaFuturaBalanceTextbox.CurrencyCode = this.Model.CurrentCurrency.Value.Code;
                        // The node is tied back to the box by the name
                        // cbxVigenciaFuturaBalanceTextbox only when, among the other checks, the
                        // node exists and is enabled.
                        if (this.Model.CurrentRequest.Value.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance, null) && this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance.IsEnabled)
                        {
                            MVCViewElementNodeIdentifier currencyBoxNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance);
                            currencyBoxNodeIdentifier.Name = "cbxVigenciaFuturaBalanceTextbox";
                            this.Model.CurrentRequest.Value.SIIFIntegration.Value.VigenciaBalance.NodeId = currencyBoxNodeIdentifier;
                        }
                        AddViewElementInstance("VigenciaFuturaBalanceTextbox", _cbxVigenciaFuturaBalanceTextbox);
                    }
                }

        /// <summary>
        /// Builds the framework agreement row of the budget settings table once, with its three
        /// cells built and added in order. The row shows while the SIIF integration's
        /// FrameworkAgreement node is visible, which the delegate reads each time it runs.
        /// </summary>
        public virtual void InitializeFrameworkAgreementRowElement()
        {
                    if (_trFrameworkAgreementRow == null)
                    {
                        _trFrameworkAgreementRow = new MVCViewTableRow()
                        {
                            Controller = this,
                            Id = "trFrameworkAgreementRow",
                            IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentRequest.Value.SIIFIntegration.Value.FrameworkAgreement.IsVisible;}),
                            ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable,
                        };
                        _trFrameworkAgreementRow.Cells = new MVCViewTableCellCollection();
                        InitializeFrameworkAgreementRowCell1Element();
                        _trFrameworkAgreementRow.Cells.Add(_trFrameworkAgreementRowTdCell1);
                        InitializeFrameworkAgreementRowCell2Element();
                        _trFrameworkAgreementRow.Cells.Add(_trFrameworkAgreementRowTdCell2);
                        InitializeFrameworkAgreementRowCell3Element();
                        _trFrameworkAgreementRow.Cells.Add(_trFrameworkAgreementRowTdCell3);
        
                        AddViewElementInstance("FrameworkAgreementRow", _trFrameworkAgreementRow);
                    }
                }

        /// <summary>
        /// Builds the budget origin row of the budget settings table once, with its three cells. It
        /// shows when the BudgetOrigin node is visible and at least one of the six origin nodes is
        /// hidden: GeneralNationalBudget, GeneralSystemOfParticipations, GeneralRoyaltySystem,
        /// OwnResourcesAGRI, CreditResources or OwnResources. With all six visible the row is
        /// hidden, even though BudgetOrigin itself is visible.
        /// </summary>
        public virtual void InitializeBudgetOriginRowElement()
        {
        			if (_trBudgetOriginRow == null)
        			{
        				_trBudgetOriginRow = new MVCViewTableRow();
        				_trBudgetOriginRow.Controller = this;
        				_trBudgetOriginRow.Id = "trBudgetOriginRow";
        				_trBudgetOriginRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((Model.CurrentRequest.Value.SIIFIntegration.Value.BudgetOrigin.IsVisible) && (!(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible) || !(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible) || !(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible) || !(Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible) || !(Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.IsVisible) || !(Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.IsVisible)))); ;
        				// The parent is the budget settings table, read now, like the BPIN and
        				// framework agreement rows.
        				_trBudgetOriginRow.ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable;
        				_trBudgetOriginRow.Cells = new MVCViewTableCellCollection();
        				InitializeBudgetOriginRowCell1Element();
        				_trBudgetOriginRow.Cells.Add(_trBudgetOriginRowTdCell1);
        				InitializeBudgetOriginRowCell2Element();
        				_trBudgetOriginRow.Cells.Add(_trBudgetOriginRowTdCell2);
        				InitializeBudgetOriginRowCell3Element();
        				_trBudgetOriginRow.Cells.Add(_trBudgetOriginRowTdCell3);
        				AddViewElementInstance("BudgetOriginRow",_trBudgetOriginRow);
        			}
        		}

        /// <summary>
        /// Builds the seriousness minimum wages field cell once in its row, then builds the numeric
        /// box and makes it the cell's only child. The box builder runs before the add, so the
        /// field is set when it is read.
        /// </summary>
        public virtual void InitializeSeriousnessMinWagesFieldCellElement()
        {
        			if (this._tdSeriousnessMinWagesFieldCell == null)
        			{
        				this._tdSeriousnessMinWagesFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
        				this._tdSeriousnessMinWagesFieldCell.Controller = this;
        				this._tdSeriousnessMinWagesFieldCell.Id = "tdSeriousnessMinWagesFieldCell";
        				this._tdSeriousnessMinWagesFieldCell.ParentElement = this._trSeriousnessMinWagesRow;
        				this._tdSeriousnessMinWagesFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        				InitializeSeriousnessMinWagesFieldElement();
        				_tdSeriousnessMinWagesFieldCell.ChildElements.Add(this._nbxSeriousnessMinWagesField);
        			}
        		}

        /// <summary>
        /// The default first viewer message is null until overridden, as is the last viewer message
        /// below.
        /// </summary>
        protected virtual string GetFirstViewerMessage(object parameter0)
        {
                    return null;
                }

        protected virtual string GetLastViewerMessage(object parameter0)
        {
                    return null;
                }

        // A date as how long ago it was: by default, the date as it is (the controller's piece formats it for the user).
        protected virtual StringValueWrapper FormatToHowLongAgoDateTime(DateTimeValueNode dateTime)
        {
            return new StringValueWrapper(dateTime != null && dateTime.HasValue ? dateTime.Value.ToString() : null);
        }

        /// <summary>
        /// Builds the advance payments percentage box once. It is disabled and bound to the
        /// request's financial settings AdvancePaymentsPercentage. The range comes from the node
        /// where the node sets one, otherwise 0 to 50. A node without limits therefore gives 0 to
        /// 50, compared with 0 to 100 for the compliance wages box. Negative values are refused,
        /// and the mask is DecimalPercentage.
        /// </summary>
        public virtual void InitializeAdvancePaymentsPercentageFieldElement()
        {
                    if (_nbxAdvancePaymentsPercentageField == null)
                    {
                        var emptyString = new StringValueWrapper("");
        
                        _nbxAdvancePaymentsPercentageField = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxAdvancePaymentsPercentageField")
                            {
                                Controller = this,
                                Id = "nbxAdvancePaymentsPercentageField",
                                Name = "nbxAdvancePaymentsPercentageField",
                                ValueNode = () => base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage,
                                CssClass = "WidthPixel150 AlignTextRight",
                                IsEnabled = false,
                                ParentElement = _tdAdvancePaymentsPercentageFieldCell,
                                HelpText = emptyString,
                                Title = emptyString,
                            };
        
                        // The associated label is read from _lblAdvancePaymentsPercentageLabel
                        // now, so that label must be built first to be linked.
                        _nbxAdvancePaymentsPercentageField.AssociatedLabel = _lblAdvancePaymentsPercentageLabel;
                        _nbxAdvancePaymentsPercentageField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.DecimalPercentage;
                        _nbxAdvancePaymentsPercentageField.Value = base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage;
                        if (base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage != null && base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue != null && base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue.HasValue)
                        {
                            _nbxAdvancePaymentsPercentageField.MinValue = base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MinValue;
                        }
                        else
                        {
                            _nbxAdvancePaymentsPercentageField.MinValue = ((new DecimalValueWrapper(0)));
                        }
                        if (base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage != null && base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue != null && base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue.HasValue)
                        {
                            _nbxAdvancePaymentsPercentageField.MaxValue = base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage.MaxValue;
                        }
                        else
                        {
                            // The default maximum is 50, half the compliance wages box's 100.
                            _nbxAdvancePaymentsPercentageField.MaxValue = ((new DecimalValueWrapper(50)));
                        }
                        _nbxAdvancePaymentsPercentageField.AllowNegativeValues = ((new BooleanValueWrapper(false)));
                        // The NodeId is set when the request and its financial settings have
                        // values and the node exists and is enabled. It carries the box's name,
                        // the label text and the label's sentence code.
                        if (base.Model.CurrentRequest.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.HasValue && !object.ReferenceEquals(base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage, null) && base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage.IsEnabled)
                        {
                            var currentNotice = new MVCViewElementNodeIdentifier(base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage);
                            currentNotice.Name = "nbxAdvancePaymentsPercentageField";
                            currentNotice.Label = new StringValueWrapper("% of advance over the total contract value");
        
                            currentNotice.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblAdvancePaymentsPercentageLabel");
                            base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage.NodeId = currentNotice;
                        }
        
                    }
                }

        // Whether the amortization plan reached its maximum: not by default (the controller's piece sums the plan).
        protected virtual bool MaximumAmortizationValueReached()
        {
            return false;
        }

        // The paging of a grid: nothing by default (the controller's piece pages it), as the generated grids' defaults.
        protected virtual ActionResult AmortizantionPlanGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// There is no sum by default; this returns null until overridden.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper GetAmortizationPlanSum()
        {
                    return null;
                }

        /// <summary>
        /// Builds the amortization plan add button once in _divAmortizanPlanActions, with the text
        /// Add. A click opens the AmortizationPlanEdit controller's Create action in a modal
        /// dialog, passing the request's UniqueIdentifier and the model key.
        /// </summary>
        public virtual void InitializeAmortizationPlanAddElement()
        {
                    if (_btnAmortizationPlanAdd == null)
                    {
                        StringValueWrapper strValueWrapper__btnAmortizationPlanAdd_Text = new StringValueWrapper("Add");
                        var _btnAmortizationPlanAdd_OnClick_new_ViewElementTriggerCollection = new MVCViewElementTriggerCollection();
        
                        List<object> values___btnAmortizationPlanAdd_Text;
                        StringFormatValueWrapper stringFormatValueWrapperC___btnAmortizationPlanAdd_Text;
                        _btnAmortizationPlanAdd = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnAmortizationPlanAdd")
                        {
                            Controller = this,
                            Id = "btnAmortizationPlanAdd",
                            CssClass = "btn btn-secondary btn-sm pull-right",
                            IsEnabled = MaximumAmortizationValueAmendmentReached(),
                            ParentElement = _divAmortizanPlanActions,
                            HelpText = strValueWrapper__btnAmortizationPlanAdd_Text,
                            Title = strValueWrapper__btnAmortizationPlanAdd_Text,
                            Text = strValueWrapper__btnAmortizationPlanAdd_Text
                        };
        
                        // The formatted text branch works as for the dummy lot span: parameter
                        // values, or String.Empty where a value is missing or null, go to
                        // data-sentencevalues.
                        if (_btnAmortizationPlanAdd.Text is StringFormatValueWrapper)
                        {
                            values___btnAmortizationPlanAdd_Text = new List<object>();
                            stringFormatValueWrapperC___btnAmortizationPlanAdd_Text = _btnAmortizationPlanAdd.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in stringFormatValueWrapperC___btnAmortizationPlanAdd_Text.Values)
                            {
                                values___btnAmortizationPlanAdd_Text.Add(new
                                {
                                    Key   = string.Empty,
                                    Value = value != null && value.HasValue ? value.Value : string.Empty
                                });
                            }
        
                            _btnAmortizationPlanAdd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values___btnAmortizationPlanAdd_Text);
                        }
        
        
                        {
                            // The dialog is 700 wide and 400 high, with ScrollBar false and
                            // IframeScrollBar true. It shows its title and has EscClose false and
                            // ModalClose true. Its callback URL points at this controller's
                            // OnAmortizationPlanAdded for the same model key.
                            MVCViewElementOpenPageInModalDialogBoxTrigger _new_ViewElementTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                            {
                                ModalDialogId = "AmortizationPlanEdit",
                                DialogHeight = 400,
                                DialogWidth = 700,
                                ScrollBar = false,
                                EscClose = false,
                                ModalClose = true,
                                ShowTitle = true,
                                IframeScrollBar = true,
                                AreaName = AREA_NAME,
                                ControllerName = "AmortizationPlanEdit",
                                ActionName = "Create",
                                Arguments = new MVCViewArgumentCollection(new[]
        	                    {
        	                            new MVCViewArgument
        	                            {
        	                                // The argument values are taken when the trigger is
        	                                // built: the request's UniqueIdentifier node and
        	                                // Model.ModelKey.
        	                                Name = "requestUniqueIdentifier",
                                            Value = Model.CurrentRequest.Value.UniqueIdentifier
        	                            },
        	                            new MVCViewArgument
        	                            {
        	                                Name = "modelKey",
                                            Value = Model.ModelKey
        	                            }
                                }),
                                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "OnAmortizationPlanAdded")
                            };
                            // The trigger goes into a separate collection, which is then added to
                            // OnClick with AddRange.
                            _btnAmortizationPlanAdd_OnClick_new_ViewElementTriggerCollection.Add(_new_ViewElementTrigger);
                        }
                        
                        _btnAmortizationPlanAdd.OnClick.AddRange(_btnAmortizationPlanAdd_OnClick_new_ViewElementTriggerCollection);
                        // Configured for AmortizationPlanEdit.Create, the action the dialog opens,
                        // rather than for a ProcedureEdit action.
                        GetServiceActionConfiguration(new[] { "AmortizationPlanEdit.Create" }, _btnAmortizationPlanAdd);
                        // The button is registered as AmortizationPlanAdd after its trigger and
                        // configuration are in place.
                        AddViewElementInstance("AmortizationPlanAdd", _btnAmortizationPlanAdd);
                    }
                }
    }
}
