/*
 * Declares the state of an abstract ASP.NET MVC controller base for the contract detail screen,
 * built on CommunityControllerBase with ContractDetailViewModel as its model type. The state is a
 * large set of protected view-element references (one form, nested tables, rows, cells, fieldsets,
 * anchor bars, grids, inputs, scripts and a modal dialog), a few private nullable values, an
 * instance list of screen codes and a bank of static boolean delegates. None of these declarations
 * carries logic, so every element reference starts null and every nullable value starts without a
 * value. Because the class is abstract, only subclasses are ever instantiated, and the protected
 * fields are what those subclasses can reach. Other partial declarations of the same class share
 * every field here, private ones included.
 */
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.WebPages;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.Services;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.Translator.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// The generated "parent" class, that serves mainly just as a container for controller actions
    /// This allows for these actions to be inherited if needed by any childs, and still keeping the ability for partial classes per class.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {

        /// <summary>
        /// The name of the AREA, that this view is meant to be rendered for
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// The name of the CONTROLLER, that this view is meant to be rendered for
        /// </summary>
        private const string CONTROLLER_NAME = "ContractDetailView";

        /// <summary>
        /// The name of the VIEW, that this view is meant to be rendered for
        /// </summary>
        private const string VIEW_NAME = "ContractDetailView";

        /// <summary>
        /// Identifies the perspective, under which this view is currently being generated
        /// </summary>
        private ContractDetailViewPerspectiveEnum? _currentPerspective = null;
        /// <summary>
        /// The only MVCViewForm field in the class. Like every element field here, it is declared
        /// without an initializer, so it holds null until some code assigns it. Dereferencing it,
        /// or any sibling element field, before that assignment throws NullReferenceException, so
        /// code in a subclass that touches these fields must run after whatever builds them.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// First of many MVCViewTable fields. Many later field names begin with the text
        /// _tblContainer followed by Tr and Td segments, for example _tblContainerTrMapperRow and
        /// _tblContainerTrMapperRowTdCell1. The name is the only link between those fields and this
        /// one in these declarations, so renaming this field leaves every longer name unchanged and
        /// no longer matching.
        /// </summary>
        protected MVCViewTable _tblContainer;
        protected MVCViewTableRow _tblContainerTrMapperRow;
        protected MVCViewTableCell _tblContainerTrMapperRowTdCell1;
        /// <summary>
        /// The only MVCViewMapper field. Its name drops the long prefix carried by the cell
        /// declared just before it, _tblContainerTrMapperRowTdCell1, so the length of a field name
        /// does not show how far down it sits among its siblings; several controls later in the
        /// list follow the same short-name habit.
        /// </summary>
        protected MVCViewMapper _mprContractDetailMapper;
        /// <summary>
        /// Second row whose name starts with _tblContainerTr. The table declared two lines below
        /// it, _tblContainerTrContentRowTdCell1TblForm, is the stem from which most section row
        /// names are built, each section being an anchor row followed by a content row.
        /// </summary>
        protected MVCViewTableRow _tblContainerTrContentRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1;
        /// <summary>
        /// Eight of the nine MVCViewAnchorBar fields in the class have names starting with this
        /// table's name. The ninth, _trNonCompliancesAnchorRowTdCell1AncbarNonCompliancesAnchorBar,
        /// uses a short name, and so do its row and cell, so a search by this prefix misses the
        /// non-compliances section entirely.
        /// </summary>
        protected MVCViewTable _tblContainerTrContentRowTdCell1TblForm;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRowTdCell1;
        /// <summary>
        /// Anchor bar for the generic contract information group. Every anchor bar here sits alone
        /// in the single cell of a row whose name ends in AnchorRow, and the next row declared
        /// carries the section content in its own single cell, so each section shows up as a pair
        /// of rows in this list.
        /// </summary>
        protected MVCViewAnchorBar _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRowTdCell1AncbarGenericContractInformationAnchorBar;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1;
        /// <summary>
        /// Fieldset whose table, _tblGenericContractInformationTable, has twelve row fields, from
        /// the unique identifier row down to the contract options row. Most of those rows have
        /// three cells: a label cell, a value cell and a cell whose name ends in TdValidation; the
        /// buyer dossier row and the options row break that shape.
        /// </summary>
        protected MVCViewFieldSet _fdsGenericContractInformationFieldset;
        protected MVCViewTable _tblGenericContractInformationTable;
        protected MVCViewTableRow _tblGenericContractInformationTableTrContractUniqueIdentifierRow;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractUniqueIdentifierRowTdContractUniqueIdentifierLabelCell;
        /// <summary>
        /// The identifier row holds two spans: _spnContractUniqueIdentifierGen in the label cell
        /// and _spnContractUniqueIdentifier in the value cell. The value is typed as a span, not as
        /// an input, which differs from the reference and version rows below that hold
        /// MVCViewTextBox fields.
        /// </summary>
        protected MVCViewSpan _spnContractUniqueIdentifierGen;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractUniqueIdentifierRowTdContractUniqueIdentifierCell;
        protected MVCViewSpan _spnContractUniqueIdentifier;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractUniqueIdentifierRowTdValidation;
        protected MVCViewTableRow _tblGenericContractInformationTableTrContractReferenceRow;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractReferenceRowTdContractReferenceLabelCell;
        protected MVCViewSpan _spnContractReferenceGen;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractReferenceRowTdContractReferenceCell;
        /// <summary>
        /// _txtContractReference1Gen and _txtContractVersion1Gen are MVCViewTextBox fields, while
        /// the description row holds an MVCViewTextArea (_txaContractDescription1Gen). Code that
        /// handles these three values together has to deal with two distinct control types.
        /// </summary>
        protected MVCViewTextBox _txtContractReference1Gen;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractReferenceRowTdValidation;
        protected MVCViewTableRow _tblGenericContractInformationTableTrContractVersionRow;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractVersionRowTdContractVersionLabelCell;
        protected MVCViewSpan _spnContractVersionLabelGen;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractVersionRowTdContractVersionCell;
        protected MVCViewTextBox _txtContractVersion1Gen;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractVersionRowTdValidation;
        protected MVCViewTableRow _tblGenericContractInformationTableTrContractDescriptionRow;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionLabelCell;
        protected MVCViewSpan _spnContractDescriptionGen;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionCell;
        protected MVCViewTextArea _txaContractDescription1Gen;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractDescriptionRowTdValidation;
        /// <summary>
        /// Unlike its neighbours, this row names its cells TdCell1 to TdCell3, labels with an
        /// MVCViewLabel rather than a span, and has no TdValidation cell.
        /// </summary>
        protected MVCViewTableRow _tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRow;
        protected MVCViewTableCell _tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell1;
        protected MVCViewLabel _lblBuyerDOssierTypeOfContractLabelTop;
        protected MVCViewTableCell _tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell2;
        /// <summary>
        /// A second text box with the same stem but ending in Bottom is declared inside the object
        /// info table. They are two distinct fields, so nothing here makes them refer to the same
        /// instance, and a value placed on one is not seen on the other unless both are assigned
        /// the same object.
        /// </summary>
        protected MVCViewTextBox _txtBuyerDOssierTypeOfContractTextTop;
        protected MVCViewTableCell _tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell3;
        protected MVCViewTableRow _tblGenericContractInformationTableTrContractStartDateRow;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractStartDateRowTdContractStartDateLabelCell;
        protected MVCViewSpan _spnContractStart;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractStartDateRowTdContractStartDateCell;
        /// <summary>
        /// The start, end and sale date rows each hold an MVCViewDateTimeBox, while the extended
        /// days row and the contract state row hold plain spans (_spnExtendedDays,
        /// _spnContractState). In this table only those three date boxes, the two text boxes, the
        /// text area and the legal nature radio group are control types rather than spans or
        /// labels.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbContractStartDate;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractStartDateRowTdValidation;
        protected MVCViewTableRow _tblGenericContractInformationTableTrContractEndDateRow;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractEndDateRowTdContractEndDateLabelCell;
        protected MVCViewSpan _spnContractEnd;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractEndDateRowTdContractEndDateCell;
        protected MVCViewDateTimeBox _dtmbContractEndDate;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractEndDateRowTdValidation;
        protected MVCViewTableRow _tblGenericContractInformationTableTrExtendedDaysRow;
        protected MVCViewTableCell _tblGenericContractInformationTableTrExtendedDaysRowTdExtendedDaysLabelCell;
        protected MVCViewSpan _spnExtendedDaysGen;
        protected MVCViewTableCell _tblGenericContractInformationTableTrExtendedDaysRowTdExtendedDaysCell;
        protected MVCViewSpan _spnExtendedDays;
        protected MVCViewTableCell _tblGenericContractInformationTableTrExtendedDaysRowTdValidation;
        protected MVCViewTableRow _tblGenericContractInformationTableTrContractSaleDateRow;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractSaleDateRowTdContractSaleDateLabelCell;
        protected MVCViewSpan _spnContractSale;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractSaleDateRowTdContractSaleDateCell;
        protected MVCViewDateTimeBox _dtmbContractSaleDate;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractSaleDateRowTdValidation;
        protected MVCViewTableRow _tblGenericContractInformationTableTrLegalNatureRow;
        protected MVCViewTableCell _tblGenericContractInformationTableTrLegalNatureRowTdLegalNatureLabelCell;
        protected MVCViewSpan _spnLegallyBindingGen;
        protected MVCViewTableCell _tblGenericContractInformationTableTrLegalNatureRowTdLegalNatureCell;
        /// <summary>
        /// First MVCViewRadioButtonGroup in the class. The options table declared below holds nine
        /// more, one per option row, each in the middle cell of a three-cell row whose cells are
        /// named TdCell1, TdCell2 and TdCell3.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgLegalNature;
        protected MVCViewTableCell _tblGenericContractInformationTableTrLegalNatureRowTdValidation;
        protected MVCViewTableRow _tblGenericContractInformationTableTrContractStateRow;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractStateRowTdContractStateLabelCell;
        protected MVCViewSpan _spnContractStateGen;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractStateRowTdContractStateCell;
        protected MVCViewSpan _spnContractState;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractStateRowTdValidation;
        /// <summary>
        /// This row has a single cell, and that cell holds _tblContractOptionsTable. Row names
        /// inside the nested table drop the long prefix and start with _tr, so they cannot be
        /// traced back to this row by name.
        /// </summary>
        protected MVCViewTableRow _tblGenericContractInformationTableTrContractOptions;
        protected MVCViewTableCell _tblGenericContractInformationTableTrContractOptionsTdCell1;
        protected MVCViewTable _tblContractOptionsTable;
        /// <summary>
        /// The liquidation block adds three follow-on rows: a start-date row, a date row and a
        /// minute row holding _lnkLiquidationMinuteLink. Among the four blocks in the options table
        /// that have dated rows, it is the only one with no reason text area and the only one with
        /// a link.
        /// </summary>
        protected MVCViewTableRow _trLiquidationRow;
        protected MVCViewTableCell _trLiquidationRowTdCell1;
        protected MVCViewLabel _lblLiquidationLabel;
        protected MVCViewTableCell _trLiquidationRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgLiquidationValue;
        protected MVCViewTableCell _trLiquidationRowTdCell3;
        protected MVCViewTableRow _trLiquidationStartDateRow;
        protected MVCViewTableCell _trLiquidationStartDateRowTdCell1;
        protected MVCViewLabel _lblLiquidationStartDateLabel;
        protected MVCViewTableCell _trLiquidationStartDateRowTdCell2;
        /// <summary>
        /// In every dated row of the options table, the middle cell holds an MVCViewDateTimeBox and
        /// an MVCViewSpan whose name ends in NullValue. They are independent fields: nothing in
        /// their declarations ties the content or visibility of one to the other.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbLiquidationStartDateValue;
        protected MVCViewSpan _spnLiquidationStartDateNullValue;
        protected MVCViewTableCell _trLiquidationStartDateRowTdCell3;
        protected MVCViewTableRow _trLiquidationDateRow;
        protected MVCViewTableCell _trLiquidationDateRowTdCell1;
        protected MVCViewLabel _lblLiquidationDateLabel;
        protected MVCViewTableCell _trLiquidationDateRowTdCell2;
        protected MVCViewDateTimeBox _dtmbLiquidationDateValue;
        protected MVCViewSpan _spnLiquidationDateNullValue;
        protected MVCViewTableCell _trLiquidationDateRowTdCell3;
        protected MVCViewTableRow _trLiquidationMinuteRow;
        protected MVCViewTableCell _trLiquidationMinuteRowTdCell1;
        protected MVCViewLabel _lblLiquidationMinuteLabel;
        protected MVCViewTableCell _trLiquidationMinuteRowTdCell2;
        protected MVCViewLink _lnkLiquidationMinuteLink;
        protected MVCViewTableCell _trLiquidationMinuteRowTdCell3;
        /// <summary>
        /// The environment obligation block repeats the radio group, start-date row and date row,
        /// then adds a reason row. In that reason row the label is an MVCViewSpan instead of an
        /// MVCViewLabel and the last cell is named TdValidation instead of TdCell3; the
        /// post-consumption and reversion blocks use exactly the same shape.
        /// </summary>
        protected MVCViewTableRow _trEnvironmentObligationRow;
        protected MVCViewTableCell _trEnvironmentObligationRowTdCell1;
        protected MVCViewLabel _lblEnvironmentObligationLabel;
        protected MVCViewTableCell _trEnvironmentObligationRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgEnvironmentObligationValue;
        protected MVCViewTableCell _trEnvironmentObligationRowTdCell3;
        protected MVCViewTableRow _trEnvironmentObligationStartDateRow;
        protected MVCViewTableCell _trEnvironmentObligationStartDateRowTdCell1;
        protected MVCViewLabel _lblEnvironmentObligationStartDateLabel;
        protected MVCViewTableCell _trEnvironmentObligationStartDateRowTdCell2;
        protected MVCViewDateTimeBox _dtmbEnvironmentObligationStartDateValue;
        protected MVCViewSpan _spnEnvironmentObligationStartDateNullValue;
        protected MVCViewTableCell _trEnvironmentObligationStartDateRowTdCell3;
        protected MVCViewTableRow _trEnvironmentObligationDateRow;
        protected MVCViewTableCell _trEnvironmentObligationDateRowTdCell1;
        protected MVCViewLabel _lblEnvironmentObligationDateLabel;
        protected MVCViewTableCell _trEnvironmentObligationDateRowTdCell2;
        protected MVCViewDateTimeBox _dtmbEnvironmentObligationDateValue;
        protected MVCViewSpan _spnEnvironmentObligationDateNullValue;
        protected MVCViewTableCell _trEnvironmentObligationDateRowTdCell3;
        protected MVCViewTableRow _trEnvironmentObligationReasonRow;
        protected MVCViewTableCell _trEnvironmentObligationReasonRowTdCell1;
        protected MVCViewSpan _spnEnvironmentObligationReasonLabel;
        protected MVCViewTableCell _trEnvironmentObligationReasonRowTdCell2;
        /// <summary>
        /// _txaEnvironmentObligationReason, _txaPostConsumptionObligationReason and
        /// _txaReversionReason are the three MVCViewTextArea fields in the options table, one per
        /// block that has a reason row.
        /// </summary>
        protected MVCViewTextArea _txaEnvironmentObligationReason;
        protected MVCViewTableCell _trEnvironmentObligationReasonRowTdValidation;
        /// <summary>
        /// The environmental sustainability, acquire environmental requirements, bid evaluation
        /// criteria, contractual obligations and eco-labeling blocks are single rows: one label,
        /// one radio group and a spare third cell, with no dependent date, reason or link rows.
        /// </summary>
        protected MVCViewTableRow _trEnvironmentalSustainabilityRow;
        protected MVCViewTableCell _trEnvironmentalSustainabilityRowTdCell1;
        protected MVCViewLabel _lblEnvironmentalSustainabilityLabel;
        protected MVCViewTableCell _trEnvironmentalSustainabilityRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgEnvironmentalSustainabilityValue;
        protected MVCViewTableCell _trEnvironmentalSustainabilityRowTdCell3;
        protected MVCViewTableRow _trAcquireEnvironmentalRequirementsRow;
        protected MVCViewTableCell _trAcquireEnvironmentalRequirementsRowTdCell1;
        protected MVCViewLabel _lblAcquireEnvironmentalRequirementsLabel;
        protected MVCViewTableCell _trAcquireEnvironmentalRequirementsRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgAcquireEnvironmentalRequirementsValue;
        protected MVCViewTableCell _trAcquireEnvironmentalRequirementsRowTdCell3;
        protected MVCViewTableRow _trBidEvaluationCriteriaAssociatedRow;
        protected MVCViewTableCell _trBidEvaluationCriteriaAssociatedRowTdCell1;
        protected MVCViewLabel _lblBidEvaluationCriteriaAssociatedLabel;
        protected MVCViewTableCell _trBidEvaluationCriteriaAssociatedRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgBidEvaluationCriteriaAssociatedValue;
        protected MVCViewTableCell _trBidEvaluationCriteriaAssociatedRowTdCell3;
        protected MVCViewTableRow _trContractualObligationsAssociatedRow;
        protected MVCViewTableCell _trContractualObligationsAssociatedRowTdCell1;
        protected MVCViewLabel _lblContractualObligationsAssociatedLabel;
        protected MVCViewTableCell _trContractualObligationsAssociatedRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgContractualObligationsAssociatedValue;
        protected MVCViewTableCell _trContractualObligationsAssociatedRowTdCell3;
        protected MVCViewTableRow _trEcoLabelingUsedRow;
        protected MVCViewTableCell _trEcoLabelingUsedRowTdCell1;
        protected MVCViewLabel _lblEcoLabelingUsedLabel;
        protected MVCViewTableCell _trEcoLabelingUsedRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgEcoLabelingUsedValue;
        protected MVCViewTableCell _trEcoLabelingUsedRowTdCell3;
        /// <summary>
        /// The post-consumption obligation block has a radio row, a start-date row, a date row and
        /// a reason row, the same four-row shape as the environment obligation block above and the
        /// reversion block below.
        /// </summary>
        protected MVCViewTableRow _trPostConsumptionObligationRow;
        protected MVCViewTableCell _trPostConsumptionObligationRowTdCell1;
        protected MVCViewLabel _lblPostConsumptionObligationLabel;
        protected MVCViewTableCell _trPostConsumptionObligationRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgPostConsumptionObligationValue;
        protected MVCViewTableCell _trPostConsumptionObligationRowTdCell3;
        protected MVCViewTableRow _trPostConsumptionObligationStartDateRow;
        protected MVCViewTableCell _trPostConsumptionObligationStartDateRowTdCell1;
        protected MVCViewLabel _lblPostConsumptionObligationStartDateLabel;
        protected MVCViewTableCell _trPostConsumptionObligationStartDateRowTdCell2;
        protected MVCViewDateTimeBox _dtmbPostConsumptionObligationStartDateValue;
        protected MVCViewSpan _spnPostConsumptionObligationStartDateNullValue;
        protected MVCViewTableCell _trPostConsumptionObligationStartDateRowTdCell3;
        protected MVCViewTableRow _trPostConsumptionObligationDateRow;
        protected MVCViewTableCell _trPostConsumptionObligationDateRowTdCell1;
        protected MVCViewLabel _lblPostConsumptionObligationDateLabel;
        protected MVCViewTableCell _trPostConsumptionObligationDateRowTdCell2;
        protected MVCViewDateTimeBox _dtmbPostConsumptionObligationDateValue;
        protected MVCViewSpan _spnPostConsumptionObligationDateNullValue;
        protected MVCViewTableCell _trPostConsumptionObligationDateRowTdCell3;
        protected MVCViewTableRow _trPostConsumptionObligationReasonRow;
        protected MVCViewTableCell _trPostConsumptionObligationReasonRowTdCell1;
        protected MVCViewSpan _spnPostConsumptionObligationReasonLabel;
        protected MVCViewTableCell _trPostConsumptionObligationReasonRowTdCell2;
        protected MVCViewTextArea _txaPostConsumptionObligationReason;
        protected MVCViewTableCell _trPostConsumptionObligationReasonRowTdValidation;
        /// <summary>
        /// The reversion block is the last one declared inside _tblContractOptionsTable. Its reason
        /// row is the last row of the generic contract information table's content.
        /// </summary>
        protected MVCViewTableRow _trReversionRow;
        protected MVCViewTableCell _trReversionRowTdCell1;
        protected MVCViewLabel _lblReversionLabel;
        protected MVCViewTableCell _trReversionRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgReversionValue;
        protected MVCViewTableCell _trReversionRowTdCell3;
        protected MVCViewTableRow _trReversionStartDateRow;
        protected MVCViewTableCell _trReversionStartDateRowTdCell1;
        protected MVCViewLabel _lblReversionStartDateLabel;
        protected MVCViewTableCell _trReversionStartDateRowTdCell2;
        protected MVCViewDateTimeBox _dtmbReversionStartDateValue;
        protected MVCViewSpan _spnReversionStartDateNullValue;
        protected MVCViewTableCell _trReversionStartDateRowTdCell3;
        protected MVCViewTableRow _trReversionDateRow;
        protected MVCViewTableCell _trReversionDateRowTdCell1;
        protected MVCViewLabel _lblReversionDateLabel;
        protected MVCViewTableCell _trReversionDateRowTdCell2;
        protected MVCViewDateTimeBox _dtmbReversionDateValue;
        protected MVCViewSpan _spnReversionDateNullValue;
        protected MVCViewTableCell _trReversionDateRowTdCell3;
        protected MVCViewTableRow _trReversionReasonRow;
        protected MVCViewTableCell _trReversionReasonRowTdCell1;
        protected MVCViewSpan _spnReversionReasonLabel;
        protected MVCViewTableCell _trReversionReasonRowTdCell2;
        protected MVCViewTextArea _txaReversionReason;
        protected MVCViewTableCell _trReversionReasonRowTdValidation;
        /// <summary>
        /// First of a run of MVCViewBreakline fields whose names share the generic information
        /// content cell as their prefix. These breaklines are declared between the fieldsets that
        /// follow, each one after the fieldset it separates from the next.
        /// </summary>
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkContractInfoBreak;
        /// <summary>
        /// The managing authority and awarded supplier sections each wrap one MVCViewContentZone
        /// inside a table with one row and one cell. There are three MVCViewContentZone fields in
        /// all: these two and _mdboxBPINConsultModalCtzBPINConsultMVC inside the modal dialog.
        /// </summary>
        protected MVCViewFieldSet _fdsManagingAuthoritySection;
        protected MVCViewTable _fdsManagingAuthoritySectionTblManagingAuthorityTable;
        protected MVCViewTableRow _fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRow;
        protected MVCViewTableCell _fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRowTdManagingAuthorityBusinessCardCell;
        protected MVCViewContentZone _fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRowTdManagingAuthorityBusinessCardCellCtzManagingAuthorityBusinessCard;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkManagingAuthorityBreak;
        protected MVCViewFieldSet _fdsAwardedSupplierSection;
        protected MVCViewTable _fdsAwardedSupplierSectionTblAwardedSupplierTable;
        protected MVCViewTableRow _fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRow;
        protected MVCViewTableCell _fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRowTdSupplierBusinessCardCell;
        protected MVCViewContentZone _fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRowTdSupplierBusinessCardCellCtzSupplierBusinessCard;
        /// <summary>
        /// Two breaklines are declared one after the other here, AwardedSupplierBreak and then
        /// ContractApprovalBreak, with the bank information fieldset after them. The approval
        /// intervenients fieldset comes only after the bank information break, so the name stems of
        /// the breaklines do not line up one to one with the fieldsets they separate.
        /// </summary>
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkAwardedSupplierBreak;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkContractApprovalBreak;
        /// <summary>
        /// Unlike most sections, this fieldset has no MVCViewTable, row or cell fields: the radio
        /// group, a breakline and _grdAwardedSupplierBankInformationGrid are declared directly
        /// after it.
        /// </summary>
        protected MVCViewFieldSet _fdsAwardedSupplierBankInformationSection;
        protected MVCViewRadioButtonGroup _rdbgGroupedCompanyRadio;
        protected MVCViewBreakline _fdsAwardedSupplierBankInformationSectionBrkGroupSeparator;
        protected MVCViewGrid _grdAwardedSupplierBankInformationGrid;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkAwardedSupplierBankInformationBreak;
        protected MVCViewFieldSet _fdsApprovalIntervenientsSection;
        protected MVCViewTable _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTable;
        /// <summary>
        /// Supplier and buyer approvals mirror each other. Each has a header row with one label,
        /// then a content row whose single cell holds a nested table. That nested table has one row
        /// with a name label, the name itself (also an MVCViewLabel, not a text box), a date label
        /// and an MVCViewDateTimeBox.
        /// </summary>
        protected MVCViewTableRow _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRow;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRowTdApprovalBySupplierHeaderCell;
        protected MVCViewLabel _lblApprovalBySupplierHeaderLabel;
        protected MVCViewTableRow _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRow;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCell;
        protected MVCViewTable _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTable;
        protected MVCViewTableRow _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameLabelCell;
        protected MVCViewLabel _lblSupplierNameLabel;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameCell;
        protected MVCViewLabel _lblSupplierName;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierDateLabelCell;
        protected MVCViewLabel _lblSupplierDateLabel;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierApprovalCell;
        protected MVCViewDateTimeBox _dtmbSupplierApprovalDateTimeBox;
        protected MVCViewTableRow _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRow;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRowTdApprovalByBuyerHeaderCell;
        protected MVCViewLabel _lblApprovalByBuyerHeaderLabel;
        protected MVCViewTableRow _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRow;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCell;
        protected MVCViewTable _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTable;
        protected MVCViewTableRow _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameLabelCell;
        protected MVCViewLabel _lblBuyerNameLabel;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerNameCell;
        protected MVCViewLabel _lblBuyerName;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerDateLabelCell;
        protected MVCViewLabel _lblBuyerDateLabel;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRowTdApprovalByBuyerContentCellTblApprovalByBuyerContentCellTableTrRow1TdBuyerApprovalCell;
        protected MVCViewDateTimeBox _dtmbBuyerApprovalDateTimeBox;
        /// <summary>
        /// A second table in the approval fieldset, declared after both approval blocks. It has two
        /// rows, the confirmed link row and the in-execution link row, each with a label cell and a
        /// cell holding an MVCViewLink.
        /// </summary>
        protected MVCViewTable _fdsApprovalIntervenientsSectionTblPrintContractsTable;
        protected MVCViewTableRow _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRow;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLabelCell;
        protected MVCViewLabel _lblContractConfirmedLabel;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractConfirmedLinkRowTdContractConfirmedLinkCell;
        protected MVCViewLink _lnkContractConfirmedLink;
        protected MVCViewTableRow _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRow;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLabelCell;
        protected MVCViewLabel _lblContractInExecutionLabel;
        protected MVCViewTableCell _fdsApprovalIntervenientsSectionTblPrintContractsTableTrContractInExecutionLinkRowTdContractInExecutionLinkCell;
        protected MVCViewLink _lnkContractInExecutionLink;
        protected MVCViewFieldSet _fdsObjectInfoSectionP2Gen;
        /// <summary>
        /// The object info table has nine rows: procurement profile, request reference, title,
        /// description, duration, business operation, reply reference, buyer dossier type and
        /// contract value. Some of these rows are named Tr…Row and others TrRow…, so a search by
        /// name suffix alone misses some of them.
        /// </summary>
        protected MVCViewTable _fdsObjectInfoSectionP2GenTblObjectInfoTable;
        protected MVCViewTableRow _fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRow;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell1;
        protected MVCViewLabel _lblEProcurementProfileGen;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell2;
        protected MVCViewSpan _spnProcurementProfile;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrProcurementProfileRowTdCell3;
        protected MVCViewTableRow _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReference;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell1;
        protected MVCViewLabel _lblRequestReferenceGen;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2;
        protected MVCViewSpan _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell2SpnRequestUniqueIdentifier;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowRequestReferenceTdCell3;
        protected MVCViewTableRow _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitle;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell1;
        protected MVCViewLabel _lblRequestTitleGen;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2;
        protected MVCViewSpan _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell2SpnRequestTitle;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowTitleTdCell3;
        protected MVCViewTableRow _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescription;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell1;
        protected MVCViewLabel _lblDescriptionGen;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2;
        protected MVCViewSpan _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell2SpnRequestDescription;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDescriptionTdCell3;
        protected MVCViewTableRow _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDuration;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell1;
        protected MVCViewLabel _lblExpectedDurationOfContractGen;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2;
        /// <summary>
        /// The duration cell holds four spans in this order: the duration value,
        /// _spnparenthesis1Gen, the duration type, and a span ending in Spnparenthesis2. The first
        /// parenthesis span drops the long prefix while the second keeps it, so they do not sort
        /// together by name.
        /// </summary>
        protected MVCViewSpan _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDuration;
        protected MVCViewSpan _spnparenthesis1Gen;
        protected MVCViewSpan _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDurationType;
        protected MVCViewSpan _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2Spnparenthesis2;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell3;
        protected MVCViewTableRow _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRow;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell1;
        protected MVCViewLabel _lblBusinessOperationGen;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2;
        protected MVCViewSpan _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2SpnBusinessOperation;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell3;
        protected MVCViewTableRow _fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRow;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell1;
        protected MVCViewLabel _lblReplyReferenceGen;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2;
        protected MVCViewSpan _fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2SpnReplyUniqueIdentifier;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell3;
        protected MVCViewTableRow _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRow;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell1;
        protected MVCViewLabel _lblBuyerDOssierTypeOfContractLabelBottom;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell2;
        protected MVCViewTextBox _txtBuyerDOssierTypeOfContractTextBottom;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell3;
        protected MVCViewTableRow _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRow;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell1;
        protected MVCViewLabel _lblContractValueGen;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell2;
        /// <summary>
        /// Typed MvcViewCurrencyBox, with a lowercase vc, unlike most element types here;
        /// MvcViewNumericBox uses the same spelling. C# type names are case-sensitive, so the
        /// uppercase spelling MVCViewCurrencyBox would name a different type or none at all.
        /// </summary>
        protected MvcViewCurrencyBox _cbxContractValue1Gen;
        protected MVCViewTableCell _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell3;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkObjectInfoBreak;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRowTdCell1;
        /// <summary>
        /// The contract conditions anchor leads a content cell that holds eleven fieldsets in
        /// order: documents type class, minimal purchase, sentence T302, financial and delivery
        /// conditions, proofs, warranties, advanced payments, payment conditions, comments, main
        /// location and additional location. The first eight each have a breakline after them; the
        /// comments fieldset has a breakline too, and the last two have none.
        /// </summary>
        protected MVCViewAnchorBar _tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRowTdCell1AncbarContractConditionsAnchorBar;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1;
        protected MVCViewFieldSet _fdsDocumentsTypeClass;
        protected MVCViewTable _fdsDocumentsTypeClassTblDocumentsTypeClassTable;
        protected MVCViewTableRow _trHasDocumentsTypeClassRow;
        protected MVCViewTableCell _trHasDocumentsTypeClassRowTdHasDocumentsTypeClassLabelCell;
        protected MVCViewLabel _lblHasDocumentsTypeClassLabel;
        protected MVCViewTableCell _tdHasDocumentsTypeClassFieldCell;
        /// <summary>
        /// Yes-or-no values in the conditions sections are each held by two span fields ending in
        /// True and False. There are seven such pairs: documents type class, minimal purchase,
        /// sentence T302, payment plan, advance payments, independent property and bank account.
        /// The declarations do not make the two spans of a pair depend on each other.
        /// </summary>
        protected MVCViewSpan _spnHasDocumentsTypeClassFieldTrue;
        protected MVCViewSpan _spnHasDocumentsTypeClassFieldFalse;
        /// <summary>
        /// Three help-text spans are declared, each beside a True/False pair: documents type class,
        /// minimal purchase and sentence T302. The payment plan, advance payment, independent
        /// property and bank account pairs have no help-text span.
        /// </summary>
        protected MVCViewSpan _spnDocumentTypeClassHelpTextSpan;
        protected MVCViewTableCell _trHasDocumentsTypeClassRowTdCell3;
        protected MVCViewTableRow _trDocumentsTypeClassRow;
        protected MVCViewTableCell _tdDocumentsTypeClassLabelCell;
        protected MVCViewLabel _lblDocumentsTypeClassLabel;
        protected MVCViewTableCell _tdDocumentsTypeClassFieldCell;
        protected MVCViewSpan _spnDocumentsTypeClassField;
        protected MVCViewTableCell _trDocumentsTypeClassRowTdCell3;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkDocumentsTypeClassBreak;
        protected MVCViewFieldSet _fdsComplyWithMinimalPurchase;
        protected MVCViewTable _fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable;
        protected MVCViewTableRow _trComplyWithMinimalPurchaseRow;
        protected MVCViewTableCell _tdComplyWithMinimalPurchaseLabelCell;
        protected MVCViewLabel _lblComplyWithMinimalPurchaseLabel;
        protected MVCViewTableCell _tdComplyWithMinimalPurchaseFieldCell;
        protected MVCViewSpan _spnComplyWithMinimalPurchaseFieldTrue;
        protected MVCViewSpan _spnComplyWithMinimalPurchaseFieldFalse;
        protected MVCViewSpan _spnComplyWithMinimalPurchaseHelpTextSpan;
        protected MVCViewTableCell _trComplyWithMinimalPurchaseRowTdCell3;
        protected MVCViewTableRow _trHasItemsNotRelatedRow;
        protected MVCViewTableCell _tdHasItemsNotRelatedLabelCell;
        protected MVCViewLabel _lblHasItemsNotRelatedLabel;
        protected MVCViewTableCell _tdHasItemsNotRelatedFieldCell;
        protected MVCViewSpan _spnHasItemsNotRelatedField;
        protected MVCViewTableCell _trHasItemsNotRelatedRowTdCell3;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkComplyWithMinimalPurchaseBreak;
        /// <summary>
        /// The only one of the first three conditions fieldsets with a single row. The documents
        /// type class and minimal purchase fieldsets each have a second row holding a plain value
        /// span.
        /// </summary>
        protected MVCViewFieldSet _fdsProcessAssociatedWithSentenceT302;
        protected MVCViewTable _fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table;
        protected MVCViewTableRow _trProcessAssociatedWithSentenceT302Row;
        protected MVCViewTableCell _tdProcessAssociatedWithSentenceT302LabelCell;
        protected MVCViewLabel _lblProcessAssociatedWithSentenceT302Label;
        protected MVCViewTableCell _tdProcessAssociatedWithSentenceT302FieldCell;
        protected MVCViewSpan _spnProcessAssociatedWithSentenceT302FieldTrue;
        protected MVCViewSpan _spnProcessAssociatedWithSentenceT302FieldFalse;
        protected MVCViewSpan _spnProcessAssociatedWithSentenceT302HelpTextSpan;
        protected MVCViewTableCell _trProcessAssociatedWithSentenceT302RowTdCell3;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkProcessAssociatedWithSentenceT302Break;
        protected MVCViewFieldSet _fdsFinancialAndDeliveryConditionsP2Gen;
        /// <summary>
        /// This table has five rows: delivery options, deliver start date, deliver end date,
        /// renewable contract and renewal date. All five use an MVCViewSpan as label and end with a
        /// cell named TdValidation, the same label/value/validation shape as the generic contract
        /// information table.
        /// </summary>
        protected MVCViewTable _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable;
        protected MVCViewTableRow _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRow;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdDeliveryOptionsLabelCell;
        protected MVCViewSpan _spnDeliveryOptionsGen;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdDeliveryOptionsCell;
        /// <summary>
        /// First MVCViewSelect field. The payment conditions section adds _selPaymentMethod and
        /// _selPaymentTerm, so the class declares three select fields in all.
        /// </summary>
        protected MVCViewSelect _selIncoterm;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdValidation;
        protected MVCViewTableRow _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRow;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdDeliverStartDateLabelCell;
        protected MVCViewSpan _spnContractStartDateGen;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdDeliverStartDateCell;
        protected MVCViewDateTimeBox _dtmbDeliverStartDateGen;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdValidation;
        protected MVCViewTableRow _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRow;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdDeliverEndDateLabelCell;
        protected MVCViewSpan _spnContractEndDateGen;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdDeliverEndDateCell;
        protected MVCViewDateTimeBox _dtmbDeliverStartDate1Gen;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdValidation;
        protected MVCViewTableRow _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRow;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractLabelCell;
        protected MVCViewSpan _spnRenewableContractGen;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractCell;
        /// <summary>
        /// The renewable contract radio group and the renewal date box below it sit in separate
        /// rows of the same table. Their declarations do not link them, so any dependency between
        /// the answer and the date has to be expressed in code that uses both fields.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgRenewableContract;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdValidation;
        protected MVCViewTableRow _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRow;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateLabelCell;
        protected MVCViewSpan _spnDueDateForRenewingContractGen;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateCell;
        protected MVCViewDateTimeBox _dtmbContractRenewalDateGen;
        protected MVCViewTableCell _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdValidation;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkFinancialAndDeliveryConditionsBreak;
        protected MVCViewFieldSet _fdsFinancialSettingsProofs;
        protected MVCViewTable _fdsFinancialSettingsProofsTblFinancialSettingsProofsTable;
        protected MVCViewTableRow _trRowProofOfDepositContract;
        protected MVCViewTableCell _trRowProofOfDepositContractTdCell1;
        protected MVCViewLabel _lblProofOfDepositContractLabel;
        protected MVCViewTableCell _trRowProofOfDepositContractTdCell2;
        /// <summary>
        /// The proofs fieldset has a radio row with three cells, followed by a row whose only cell
        /// holds _grdProofOfDepositDocumentsGrid, so the grid row is narrower in cell count than
        /// the row above it.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgProofOfDepositContractRadio;
        protected MVCViewTableCell _trRowProofOfDepositContractTdProofOfDepositContractCell3;
        protected MVCViewTableRow _trRowProofOfDepositDocuments;
        protected MVCViewTableCell _trRowProofOfDepositDocumentsTdCell1;
        protected MVCViewGrid _grdProofOfDepositDocumentsGrid;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkFinancialSettingsProofsBreak;
        protected MVCViewFieldSet _fdsWarrantiesSectionP2Gen;
        protected MVCViewTable _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable;
        /// <summary>
        /// The warranties table opens with three radio-group rows (warranties, by
        /// lots/groups/stages, seriousness), then the seriousness alternatives, compliance, civil
        /// liability and delivery date rows, followed by two grids.
        /// </summary>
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
        protected MVCViewTableRow _trSeriousnessPercentageRow;
        /// <summary>
        /// The seriousness alternatives (percentage, minimum wages, value) each carry their own
        /// MVCViewRadioButton rather than sharing a group field. Only the percentage button is
        /// wrapped in an MVCViewDiv; the minimum wages and value buttons sit directly in their
        /// cells.
        /// </summary>
        protected MVCViewTableCell _trSeriousnessPercentageRowTdEmptyCell1;
        protected MVCViewTableCell _tdSeriousnessPercentageRBCell;
        protected MVCViewDiv _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDiv;
        protected MVCViewRadioButton _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB;
        protected MVCViewTableCell _tdSeriousnessPercentageFieldCell;
        protected MvcViewNumericBox _nbxSeriousnessPercentageField;
        protected MVCViewTableCell _trSeriousnessPercentageRowTdCell3;
        protected MVCViewTableRow _trSeriousnessMinWagesRow;
        protected MVCViewTableCell _trSeriousnessMinWagesRowTdEmptyCell1;
        protected MVCViewTableCell _tdSeriousnessMinWagesRBCell;
        protected MVCViewRadioButton _tdSeriousnessMinWagesRBCellRdbSeriousnessMinWagesRB;
        protected MVCViewTableCell _tdSeriousnessMinWagesFieldCell;
        protected MvcViewNumericBox _nbxSeriousnessMinWagesField;
        protected MVCViewTableCell _trSeriousnessMinWagesRowTdCell3;
        protected MVCViewTableRow _trSeriousnessValueRow;
        protected MVCViewTableCell _trSeriousnessValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdSeriousnessValueRBCell;
        protected MVCViewRadioButton _tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB;
        protected MVCViewTableCell _tdSeriousnessValueFieldCell;
        protected MVCViewTable _tdSeriousnessValueFieldCellTblSeriousnessValueTable;
        protected MVCViewTableRow _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1;
        protected MVCViewTableCell _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1;
        /// <summary>
        /// The seriousness value row nests a one-row table: an MvcViewNumericBox for the amount,
        /// then an MVCViewTextBox for the currency. Civil liability instead pairs an
        /// MvcViewCurrencyBox with a text box in its own cell, so the amount control type differs
        /// between the two sections.
        /// </summary>
        protected MvcViewNumericBox _nbxSeriousnessValueField;
        protected MVCViewTableCell _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2;
        protected MVCViewTextBox _txtSeriousnessValueCurrencyP3Gen;
        protected MVCViewTableCell _trSeriousnessValueRowTdCell3;
        protected MVCViewTableRow _trComplianceRow;
        protected MVCViewTableCell _tdComplianceLabelCell;
        protected MVCViewLabel _lblComplianceLabel;
        protected MVCViewTableCell _tdComplianceFieldCell;
        /// <summary>
        /// Compliance radio group. The eight compliance kinds declared after it are investment,
        /// repayment, contract, wages, works quality, service quality, goods quality and other.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgComplianceField;
        protected MVCViewTableCell _trComplianceRowTdCell3;
        protected MVCViewTableRow _trComplianceInvestmentRow;
        /// <summary>
        /// Each compliance kind has a checkbox row, a percentage row and a value row. In the
        /// checkbox row the checkbox sits in the cell named LabelCell and the MVCViewLabel in the
        /// cell named FieldCell, the reverse of how most rows here place labels and inputs.
        /// </summary>
        protected MVCViewTableCell _tdComplianceInvestmentLabelCell;
        protected MVCViewCheckBox _chkComplianceInvestmentCB;
        protected MVCViewTableCell _tdComplianceInvestmentFieldCell;
        protected MVCViewLabel _lblComplianceInvestmentLabel;
        protected MVCViewTableCell _trComplianceInvestmentRowTdCell3;
        protected MVCViewTableRow _trComplianceInvestPercentageRow;
        protected MVCViewTableCell _trComplianceInvestPercentageRowTdEmptyCell1;
        /// <summary>
        /// In every compliance kind, the percentage row also carries the start-date label and
        /// MVCViewDateTimeBox, and the value row carries the end date. One kind therefore spreads
        /// one start box and one end box over two rows. Across the eight kinds there are sixteen
        /// radio buttons, each wrapped in its own div.
        /// </summary>
        protected MVCViewTableCell _tdComplianceInvestPercentageRBCell;
        protected MVCViewDiv _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv;
        protected MVCViewRadioButton _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB;
        protected MVCViewTableCell _tdComplianceInvestPercentageFieldCell;
        protected MvcViewNumericBox _nbxComplianceInvestPercentageField;
        protected MVCViewTableCell _tdComplianceInvestStartDateLabelCell;
        protected MVCViewLabel _lblComplianceInvestStartDateLabel;
        protected MVCViewTableCell _tdComplianceInvestStartDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceInvestStartDateBox;
        protected MVCViewTableCell _trComplianceInvestPercentageRowTdCell3;
        protected MVCViewTableRow _trComplianceInvestValueRow;
        protected MVCViewTableCell _trComplianceInvestValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceInvestValueRBCell;
        protected MVCViewDiv _tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv;
        protected MVCViewRadioButton _tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB;
        protected MVCViewTableCell _tdComplianceInvestValueFieldCell;
        protected MVCViewTable _tdComplianceInvestValueFieldCellTblComplianceInvestValueTable;
        protected MVCViewTableRow _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1;
        protected MVCViewTableCell _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1;
        /// <summary>
        /// All eight compliance kinds repeat this pair inside a one-row nested table: an
        /// MvcViewNumericBox for the amount and an MVCViewTextBox with the suffix CurrencyP3Gen for
        /// the currency.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceInvestValueField;
        protected MVCViewTableCell _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2;
        protected MVCViewTextBox _txtComplianceInvestValueCurrencyP3Gen;
        protected MVCViewTableCell _tdComplianceInvestEndDateLabelCell;
        protected MVCViewLabel _lblComplianceInvestEndDateLabel;
        protected MVCViewTableCell _tdComplianceInvestEndDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceInvestEndDateBox;
        protected MVCViewTableCell _trComplianceInvestValueRowTdCell3;
        protected MVCViewTableRow _trComplianceRepaymentRow;
        protected MVCViewTableCell _tdComplianceRepaymentLabelCell;
        /// <summary>
        /// The repayment kind has the same shape as investment. The checkbox and checkbox row use
        /// the stem Repayment, while the percentage and value rows use Repay; investment, works,
        /// service and goods likewise use a longer stem for the checkbox than for the rows, so
        /// searches need both stems.
        /// </summary>
        protected MVCViewCheckBox _chkComplianceRepaymentCB;
        protected MVCViewTableCell _tdComplianceRepaymentFieldCell;
        protected MVCViewLabel _lblComplianceRepaymentLabel;
        protected MVCViewTableCell _trComplianceRepaymentRowTdCell3;
        protected MVCViewTableRow _trComplianceRepayPercentageRow;
        protected MVCViewTableCell _trComplianceRepayPercentageRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceRepayPercentageRBCell;
        protected MVCViewDiv _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv;
        protected MVCViewRadioButton _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB;
        protected MVCViewTableCell _tdComplianceRepayPercentageFieldCell;
        protected MvcViewNumericBox _nbxComplianceRepayPercentageField;
        protected MVCViewTableCell _tdComplianceRepayStartDateLabelCell;
        protected MVCViewLabel _lblComplianceRepayStartDateLabel;
        protected MVCViewTableCell _tdComplianceRepayStartDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceRepayStartDateBox;
        protected MVCViewTableCell _trComplianceRepayPercentageRowTdCell3;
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
        protected MVCViewTableRow _trComplianceContractRow;
        protected MVCViewTableCell _tdComplianceContractLabelCell;
        /// <summary>
        /// The contract kind uses the stem ComplianceContract for every field, from the checkbox
        /// through the percentage and value rows to the end date box, as the wages and other kinds
        /// do.
        /// </summary>
        protected MVCViewCheckBox _chkComplianceContractCB;
        protected MVCViewTableCell _tdComplianceContractFieldCell;
        protected MVCViewLabel _lblComplianceContractLabel;
        protected MVCViewTableCell _trComplianceContractRowTdCell3;
        protected MVCViewTableRow _trComplianceContractPercentageRow;
        protected MVCViewTableCell _trComplianceContractPercentageRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceContractPercentageRBCell;
        protected MVCViewDiv _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv;
        protected MVCViewRadioButton _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB;
        protected MVCViewTableCell _tdComplianceContractPercentageFieldCell;
        protected MvcViewNumericBox _nbxComplianceContractPercentageField;
        protected MVCViewTableCell _tdComplianceContractStartDateLabelCell;
        protected MVCViewLabel _lblComplianceContractStartDateLabel;
        protected MVCViewTableCell _tdComplianceContractStartDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceContractStartDateBox;
        protected MVCViewTableCell _trComplianceContractPercentageRowTdCell3;
        protected MVCViewTableRow _trComplianceContractValueRow;
        protected MVCViewTableCell _trComplianceContractValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceContractValueRBCell;
        protected MVCViewDiv _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv;
        protected MVCViewRadioButton _tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB;
        protected MVCViewTableCell _tdComplianceContractValueFieldCell;
        protected MVCViewTable _tdComplianceContractValueFieldCellTblComplianceContractValueTable;
        protected MVCViewTableRow _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1;
        protected MVCViewTableCell _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1;
        protected MvcViewNumericBox _nbxComplianceContractValueField;
        protected MVCViewTableCell _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2;
        protected MVCViewTextBox _txtComplianceContractValueCurrencyP3Gen;
        protected MVCViewTableCell _tdComplianceContractEndDateLabelCell;
        protected MVCViewLabel _lblComplianceContractEndDateLabel;
        protected MVCViewTableCell _tdComplianceContractEndDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceContractEndDateBox;
        protected MVCViewTableCell _trComplianceContractValueRowTdCell3;
        protected MVCViewTableRow _trComplianceWagesRow;
        protected MVCViewTableCell _tdComplianceWagesLabelCell;
        protected MVCViewCheckBox _chkComplianceWagesCB;
        protected MVCViewTableCell _tdComplianceWagesFieldCell;
        protected MVCViewLabel _lblComplianceWagesLabel;
        protected MVCViewTableCell _trComplianceWagesRowTdCell3;
        protected MVCViewTableRow _trComplianceWagesPercentageRow;
        protected MVCViewTableCell _trComplianceWagesPercentageRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceWagesPercentageRBCell;
        protected MVCViewDiv _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv;
        protected MVCViewRadioButton _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB;
        protected MVCViewTableCell _tdComplianceWagesPercentageFieldCell;
        protected MvcViewNumericBox _nbxComplianceWagesPercentageField;
        protected MVCViewTableCell _tdComplianceWagesStartDateLabelCell;
        protected MVCViewLabel _lblComplianceWagesStartDateLabel;
        protected MVCViewTableCell _tdComplianceWagesStartDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceWagesStartDateBox;
        protected MVCViewTableCell _trComplianceWagesPercentageRowTdCell3;
        protected MVCViewTableRow _trComplianceWagesValueRow;
        protected MVCViewTableCell _trComplianceWagesValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceWagesValueRBCell;
        protected MVCViewDiv _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv;
        protected MVCViewRadioButton _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB;
        protected MVCViewTableCell _tdComplianceWagesValueFieldCell;
        protected MVCViewTable _tdComplianceWagesValueFieldCellTblComplianceWagesValueTable;
        protected MVCViewTableRow _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1;
        protected MVCViewTableCell _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1;
        protected MvcViewNumericBox _nbxComplianceWagesValueField;
        protected MVCViewTableCell _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2;
        protected MVCViewTextBox _txtComplianceWagesValueCurrencyP3Gen;
        protected MVCViewTableCell _tdComplianceWagesEndDateLabelCell;
        protected MVCViewLabel _lblComplianceWagesEndDateLabel;
        protected MVCViewTableCell _tdComplianceWagesEndDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceWagesEndDateBox;
        protected MVCViewTableCell _trComplianceWagesValueRowTdCell3;
        protected MVCViewTableRow _trComplianceWorksQualityRow;
        protected MVCViewTableCell _tdComplianceWorksQualityLabelCell;
        /// <summary>
        /// The works quality checkbox is _chkComplianceWorksQualityCB, but its rows drop Quality:
        /// _trComplianceWorksPercentageRow and _trComplianceWorksValueRow. Service quality and
        /// goods quality follow the same split.
        /// </summary>
        protected MVCViewCheckBox _chkComplianceWorksQualityCB;
        protected MVCViewTableCell _tdComplianceWorksQualityFieldCell;
        protected MVCViewLabel _lblComplianceWorksQualityLabel;
        protected MVCViewTableCell _trComplianceWorksQualityRowTdCell3;
        protected MVCViewTableRow _trComplianceWorksPercentageRow;
        protected MVCViewTableCell _trComplianceWorksPercentageRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceWorksPercentageRBCell;
        protected MVCViewDiv _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv;
        protected MVCViewRadioButton _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB;
        protected MVCViewTableCell _tdComplianceWorksPercentageFieldCell;
        protected MvcViewNumericBox _nbxComplianceWorksPercentageField;
        protected MVCViewTableCell _tdComplianceWorksStartDateLabelCell;
        protected MVCViewLabel _lblComplianceWorksStartDateLabel;
        protected MVCViewTableCell _tdComplianceWorksStartDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceWorksStartDateBox;
        protected MVCViewTableCell _trComplianceWorksPercentageRowTdCell3;
        protected MVCViewTableRow _trComplianceWorksValueRow;
        protected MVCViewTableCell _trComplianceWorksValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceWorksValueRBCell;
        protected MVCViewDiv _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv;
        protected MVCViewRadioButton _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB;
        protected MVCViewTableCell _tdComplianceWorksValueFieldCell;
        protected MVCViewTable _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable;
        protected MVCViewTableRow _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1;
        protected MVCViewTableCell _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1;
        protected MvcViewNumericBox _nbxComplianceWorksValueField;
        protected MVCViewTableCell _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2;
        protected MVCViewTextBox _txtComplianceWorksValueCurrencyP3Gen;
        protected MVCViewTableCell _tdComplianceWorksEndDateLabelCell;
        protected MVCViewLabel _lblComplianceWorksEndDateLabel;
        protected MVCViewTableCell _tdComplianceWorksEndDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceWorksEndDateBox;
        protected MVCViewTableCell _trComplianceWorksValueRowTdCell3;
        protected MVCViewTableRow _trComplianceServiceQualityRow;
        protected MVCViewTableCell _tdComplianceServiceQualityLabelCell;
        protected MVCViewCheckBox _chkComplianceServiceQualityCB;
        protected MVCViewTableCell _tdComplianceServiceQualityFieldCell;
        protected MVCViewLabel _lblComplianceServiceQualityLabel;
        protected MVCViewTableCell _trComplianceServiceQualityRowTdCell3;
        protected MVCViewTableRow _trComplianceServicePercentageRow;
        protected MVCViewTableCell _trComplianceServicePercentageRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceServicePercentageRBCell;
        protected MVCViewDiv _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDiv;
        protected MVCViewRadioButton _tdComplianceServicePercentageRBCellDivComplianceServicePercentageRBDivRdbComplianceServicePercentageRB;
        protected MVCViewTableCell _tdComplianceServicePercentageFieldCell;
        protected MvcViewNumericBox _nbxComplianceServicePercentageField;
        protected MVCViewTableCell _tdComplianceServiceStartDateLabelCell;
        protected MVCViewLabel _lblComplianceServiceStartDateLabel;
        protected MVCViewTableCell _tdComplianceServiceStartDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceServiceStartDateBox;
        protected MVCViewTableCell _trComplianceServicePercentageRowTdCell3;
        protected MVCViewTableRow _trComplianceServiceValueRow;
        protected MVCViewTableCell _trComplianceServiceValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceServiceValueRBCell;
        protected MVCViewDiv _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv;
        protected MVCViewRadioButton _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB;
        protected MVCViewTableCell _tdComplianceServiceValueFieldCell;
        protected MVCViewTable _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable;
        protected MVCViewTableRow _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1;
        protected MVCViewTableCell _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1;
        protected MvcViewNumericBox _nbxComplianceServiceValueField;
        protected MVCViewTableCell _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2;
        protected MVCViewTextBox _txtComplianceServiceValueCurrencyP3Gen;
        protected MVCViewTableCell _tdComplianceServiceEndDateLabelCell;
        protected MVCViewLabel _lblComplianceServiceEndDateLabel;
        protected MVCViewTableCell _tdComplianceServiceEndDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceServiceEndDateBox;
        protected MVCViewTableCell _trComplianceServiceValueRowTdCell3;
        protected MVCViewTableRow _trComplianceGoodsQualityRow;
        protected MVCViewTableCell _tdComplianceGoodsQualityLabelCell;
        protected MVCViewCheckBox _chkComplianceGoodsQualityCB;
        protected MVCViewTableCell _tdComplianceGoodsQualityFieldCell;
        protected MVCViewLabel _lblComplianceGoodsQualityLabel;
        protected MVCViewTableCell _trComplianceGoodsQualityRowTdCell3;
        protected MVCViewTableRow _trComplianceGoodsPercentageRow;
        protected MVCViewTableCell _trComplianceGoodsPercentageRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceGoodsPercentageRBCell;
        protected MVCViewDiv _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv;
        protected MVCViewRadioButton _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB;
        protected MVCViewTableCell _tdComplianceGoodsPercentageFieldCell;
        protected MvcViewNumericBox _nbxComplianceGoodsPercentageField;
        protected MVCViewTableCell _tdComplianceGoodsStartDateLabelCell;
        protected MVCViewLabel _lblComplianceGoodsStartDateLabel;
        protected MVCViewTableCell _tdComplianceGoodsStartDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceGoodsStartDateBox;
        protected MVCViewTableCell _trComplianceGoodsPercentageRowTdCell3;
        protected MVCViewTableRow _trComplianceGoodsValueRow;
        protected MVCViewTableCell _trComplianceGoodsValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceGoodsValueRBCell;
        protected MVCViewDiv _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv;
        protected MVCViewRadioButton _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB;
        protected MVCViewTableCell _tdComplianceGoodsValueFieldCell;
        protected MVCViewTable _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable;
        protected MVCViewTableRow _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1;
        protected MVCViewTableCell _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1;
        protected MvcViewNumericBox _nbxComplianceGoodsValueField;
        protected MVCViewTableCell _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2;
        protected MVCViewTextBox _txtComplianceGoodsValueCurrencyP3Gen;
        protected MVCViewTableCell _tdComplianceGoodsEndDateLabelCell;
        protected MVCViewLabel _lblComplianceGoodsEndDateLabel;
        protected MVCViewTableCell _tdComplianceGoodsEndDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceGoodsEndDateBox;
        protected MVCViewTableCell _trComplianceGoodsValueRowTdCell3;
        protected MVCViewTableRow _trComplianceOtherRow;
        protected MVCViewTableCell _tdComplianceOtherLabelCell;
        /// <summary>
        /// The other kind differs from the seven before it. Its checkbox row has four cells instead
        /// of three: the checkbox, a second label cell holding an MVCViewSpan, a field cell holding
        /// a free-text MVCViewTextBox for the description, and a last cell.
        /// </summary>
        protected MVCViewCheckBox _chkComplianceOtherCB;
        protected MVCViewTableCell _tdComplianceOtherLabelCell2;
        protected MVCViewSpan _spnComplianceOtherSpan;
        protected MVCViewTableCell _tdComplianceOtherFieldCell;
        protected MVCViewTextBox _txtComplianceOtherDescriptionField;
        protected MVCViewTableCell _trComplianceOtherRowTdCell3;
        protected MVCViewTableRow _trComplianceOtherPercentageRow;
        protected MVCViewTableCell _trComplianceOtherPercentageRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceOtherPercentageRBCell;
        protected MVCViewDiv _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv;
        protected MVCViewRadioButton _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB;
        protected MVCViewTableCell _tdComplianceOtherPercentageFieldCell;
        protected MvcViewNumericBox _nbxComplianceOtherPercentageField;
        protected MVCViewTableCell _tdComplianceOtherStartDateLabelCell;
        protected MVCViewLabel _lblComplianceOtherStartDateLabel;
        protected MVCViewTableCell _tdComplianceOtherStartDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceOtherStartDateBox;
        protected MVCViewTableCell _trComplianceOtherPercentageRowTdCell3;
        protected MVCViewTableRow _trComplianceOtherValueRow;
        protected MVCViewTableCell _trComplianceOtherValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceOtherValueRBCell;
        protected MVCViewDiv _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv;
        protected MVCViewRadioButton _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB;
        protected MVCViewTableCell _tdComplianceOtherValueFieldCell;
        protected MVCViewTable _tdComplianceOtherValueFieldCellTblComplianceOtherValueTable;
        protected MVCViewTableRow _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1;
        protected MVCViewTableCell _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1;
        protected MvcViewNumericBox _nbxComplianceOtherValueField;
        protected MVCViewTableCell _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2;
        protected MVCViewTextBox _txtComplianceOtherValueCurrencyP3Gen;
        protected MVCViewTableCell _tdComplianceOtherEndDateLabelCell;
        protected MVCViewLabel _lblComplianceOtherEndDateLabel;
        protected MVCViewTableCell _tdComplianceOtherEndDateFieldCell;
        protected MVCViewDateTimeBox _dtmbComplianceOtherEndDateBox;
        protected MVCViewTableCell _trComplianceOtherValueRowTdCell3;
        protected MVCViewTableRow _trCivilLiabilityRow;
        protected MVCViewTableCell _tdCivilLiabilityLabelCell;
        protected MVCViewLabel _lblCivilLiabilityLabel;
        protected MVCViewTableCell _tdCivilLiabilityFieldCell;
        /// <summary>
        /// The civil liability radio group has three alternatives: value, percentage and minimum
        /// wages, each with its own radio button and none wrapped in a div. The value row has five
        /// cells (empty, button, MvcViewCurrencyBox, currency text box, last cell), while the other
        /// two rows have four.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgCivilLiabilityField;
        protected MVCViewTableCell _trCivilLiabilityRowTdCell3;
        protected MVCViewTableRow _trCivilLiabilityValueRow;
        protected MVCViewTableCell _trCivilLiabilityValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdCivilLiabilityValueRBCell;
        protected MVCViewRadioButton _tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRB;
        protected MVCViewTableCell _tdCivilLiabilityValueFieldCell;
        protected MvcViewCurrencyBox _cbxCivilLiabilityValueField;
        protected MVCViewTableCell _tdCivilLiabilityValueCurrencyCell;
        protected MVCViewTextBox _txtCivilLiabilityValueCurrency;
        protected MVCViewTableCell _trCivilLiabilityValueRowTdCell3;
        protected MVCViewTableRow _trCivilLiabilityPercentageRow;
        protected MVCViewTableCell _trCivilLiabilityPercentageRowTdEmptyCell1;
        protected MVCViewTableCell _tdCivilLiabilityPercentageRBCell;
        protected MVCViewRadioButton _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB;
        protected MVCViewTableCell _tdCivilLiabilityPercentageFieldCell;
        protected MvcViewNumericBox _nbxCivilLiabilityPercentageField;
        protected MVCViewTableCell _trCivilLiabilityPercentageRowTdCell3;
        protected MVCViewTableRow _trCivilLiabilityMinWagesRow;
        protected MVCViewTableCell _trCivilLiabilityMinWagesRowTdEmptyCell1;
        protected MVCViewTableCell _tdCivilLiabilityMinWagesRBCell;
        protected MVCViewRadioButton _tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB;
        protected MVCViewTableCell _tdCivilLiabilityMinWagesFieldCell;
        protected MvcViewNumericBox _nbxCivilLiabilityMinWagesField;
        protected MVCViewTableCell _trCivilLiabilityMinWagesRowTdCell3;
        /// <summary>
        /// One row holds two date boxes, the due date to deliver warranties and the warranties
        /// delivery date, each with its own label cell, so this row has five cells.
        /// </summary>
        protected MVCViewTableRow _trWarranitesDeliveryDatesRow;
        protected MVCViewTableCell _tdDueDateToDeliverWarrantiesCell;
        protected MVCViewLabel _lblDueDateToDeliverWarrantiesLabel;
        protected MVCViewTableCell _tdDueDateToDeliverWarrantiesFieldCell;
        protected MVCViewDateTimeBox _dtmbDueDateToDeliverWarrantiesBox;
        protected MVCViewTableCell _tdWarrantiesDeliveryDateLabelCell;
        protected MVCViewLabel _lblWarrantiesDeliveryDateLabel;
        protected MVCViewTableCell _tdWarrantiesDeliveryDateFieldCell;
        protected MVCViewDateTimeBox _dtmbWarrantiesDeliveryDateBox;
        protected MVCViewTableCell _trWarranitesDeliveryDatesRowTdCell3;
        /// <summary>
        /// A title label and a div containing _grdWarrantyDocumentsGrid are declared with no row or
        /// cell fields around them. A breakline, a second label and _grdSupplierWarrantiesList
        /// follow, so the warranties fieldset ends with two grids.
        /// </summary>
        protected MVCViewLabel _lblWarrantyDocsGridTitleLabel;
        protected MVCViewDiv _divWarrantyDocumentsDiv;
        protected MVCViewGrid _grdWarrantyDocumentsGrid;
        protected MVCViewBreakline _fdsWarrantiesSectionP2GenBrkSupplierWarrantiesListBreak;
        protected MVCViewLabel _lblSupplierWarrantiesLabel;
        protected MVCViewGrid _grdSupplierWarrantiesList;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkSupplierWarrantiesListBreak;
        protected MVCViewFieldSet _fdsFinancialSettingsAdvancedPayments;
        protected MVCViewTable _fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable;
        protected MVCViewTableRow _trDefinePaymentPlanRow;
        protected MVCViewTableCell _tdDefinePaymentPlanLabelCell;
        protected MVCViewLabel _lblDefinePaymentPlanLabel;
        protected MVCViewTableCell _tdDefinePaymentPlanFieldCell;
        /// <summary>
        /// The payment plan and advance payments rows show their values through True/False span
        /// pairs. The percentage and value rows below hold an MvcViewNumericBox and an
        /// MvcViewCurrencyBox, one control per row.
        /// </summary>
        protected MVCViewSpan _spnDefinePaymentPlanFieldTrue;
        protected MVCViewSpan _spnDefinePaymentPlanFieldFalse;
        protected MVCViewTableCell _trDefinePaymentPlanRowTdCell3;
        protected MVCViewTableRow _trAdvancePaymentsRow;
        protected MVCViewTableCell _tdAdvancePaymentsLabelCell;
        protected MVCViewLabel _lblAdvancePaymentsLabel;
        protected MVCViewTableCell _tdAdvancePaymentsFieldCell;
        protected MVCViewSpan _spnAdvancePaymentsFieldTrue;
        protected MVCViewSpan _spnAdvancePaymentsFieldFalse;
        protected MVCViewTableCell _trAdvancePaymentsRowTdCell3;
        protected MVCViewTableRow _trAdvancePaymentsPercentageRow;
        protected MVCViewTableCell _tdAdvancePaymentsPercentageLabelCell;
        protected MVCViewLabel _lblAdvancePaymentsPercentageLabel;
        protected MVCViewTableCell _tdAdvancePaymentsPercentageFieldCell;
        protected MvcViewNumericBox _nbxAdvancePaymentsPercentageField;
        protected MVCViewTableCell _trAdvancePaymentsPercentageRowTdCell3;
        protected MVCViewTableRow _trAdvancePaymentsValueRow;
        protected MVCViewTableCell _tdAdvancePaymentsValueLabelCell;
        protected MVCViewLabel _lblAdvancePaymentsValueLabel;
        protected MVCViewTableCell _tdAdvancePaymentsValueFieldCell;
        protected MvcViewCurrencyBox _cbxAdvancePaymentsValueField;
        protected MVCViewTableCell _trAdvancePaymentsValueRowTdCell3;
        protected MVCViewTableRow _trAdvancePayIndependentPropertyRow;
        protected MVCViewTableCell _tdAdvancePayIndependentPropertyLabelCell;
        protected MVCViewLabel _lblAdvancePayIndependentPropertyLabel;
        protected MVCViewTableCell _tdAdvancePayIndependentPropertyFieldCell;
        protected MVCViewSpan _spnAdvancePayIndependentPropertyFieldTrue;
        protected MVCViewSpan _spnAdvancePayIndependentPropertyFieldFalse;
        protected MVCViewTableCell _trAdvancePayIndependentPropertyRowTdCell3;
        protected MVCViewTableRow _trAdvancePayBankAccountRow;
        protected MVCViewTableCell _tdAdvancePayBankAccountLabelCell;
        protected MVCViewLabel _lblAdvancePayBankAccountLabel;
        protected MVCViewTableCell _tdAdvancePayBankAccountFieldCell;
        protected MVCViewSpan _spnAdvancePayBankAccountFieldTrue;
        protected MVCViewSpan _spnAdvancePayBankAccountFieldFalse;
        protected MVCViewTableCell _trAdvancePayBankAccountRowTdCell3;
        /// <summary>
        /// In this section the other description is an MVCViewSpan
        /// (_spnAdvancePayOtherDescriptionField). The compliance other description is an
        /// MVCViewTextBox, so the two fields with similar names have different types.
        /// </summary>
        protected MVCViewTableRow _trAdvancePayOtherRow;
        protected MVCViewTableCell _tdAdvancePayOtherLabelCell;
        protected MVCViewSpan _spnAdvancePayOtherSpan;
        protected MVCViewTableCell _tdAdvancePayOtherFieldCell;
        protected MVCViewSpan _spnAdvancePayOtherDescriptionField;
        protected MVCViewTableCell _trAdvancePayOtherRowTdCell3;
        protected MVCViewTableRow _trAmortizationPlanRow;
        protected MVCViewTableCell _trAmortizationPlanRowTdAmortizationPlanCell1;
        protected MVCViewSpan _spnAmortizationPlanSpan;
        protected MVCViewTableCell _trAmortizationPlanRowTdAmortizationPlanCell2;
        /// <summary>
        /// The amortization plan row has three cells. The middle one holds the grid, then a div
        /// with a span for a total, so the total is a separate field from the grid and is not part
        /// of the grid's own type.
        /// </summary>
        protected MVCViewGrid _grdAmortizantionPlanGrid;
        protected MVCViewDiv _divAmortizanPlanTotal;
        protected MVCViewSpan _spnAmortizanPlanTotalSpan;
        protected MVCViewTableCell _trAmortizationPlanRowTdAmortizationPlanCell3;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkFinancialSettingsAdvancePaymentsBreak;
        protected MVCViewFieldSet _fdsPaymentConditionsSectionP2Gen;
        protected MVCViewTable _fdsPaymentConditionsSectionP2GenTblPaymentConditionsTable;
        protected MVCViewTableRow _fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRow;
        protected MVCViewTableCell _fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodLabelCell;
        protected MVCViewSpan _spnPaymentMethodGen;
        protected MVCViewTableCell _fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodCell;
        /// <summary>
        /// Payment method and payment term are the last two of the three MVCViewSelect fields.
        /// Their rows follow the label span, value and TdValidation shape.
        /// </summary>
        protected MVCViewSelect _selPaymentMethod;
        protected MVCViewTableCell _fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdValidation;
        protected MVCViewTableRow _fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRow;
        protected MVCViewTableCell _fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermLabelCell;
        protected MVCViewSpan _spnInvoicePaymentDeadlineGen;
        protected MVCViewTableCell _fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermCell;
        protected MVCViewSelect _selPaymentTerm;
        protected MVCViewTableCell _fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdValidation;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkPaymentConditionsBreak;
        protected MVCViewFieldSet _fdsCommentsFdsGen;
        protected MVCViewTable _tblTableCommentsGen;
        protected MVCViewTableRow _trCommentRowGen;
        protected MVCViewTableCell _tdCommentCell;
        protected MVCViewLabel _lblCommentlblGen;
        protected MVCViewTableCell _tdCommentValueCell;
        /// <summary>
        /// The comments fieldset holds a single MVCViewTextArea behind one label, inside a table
        /// with one row.
        /// </summary>
        protected MVCViewTextArea _txaCommentValueTxtaGen;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkCommentsBreak;
        protected MVCViewFieldSet _fdsContractMainLocationPC;
        protected MVCViewTable _fdsContractMainLocationPCTblContractDetails;
        protected MVCViewTableRow _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetails;
        protected MVCViewTableCell _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetailsTdCell1;
        /// <summary>
        /// The main location fieldset nests a div and a table with two rows: one with the location
        /// label and span, the other with the single include field.
        /// </summary>
        protected MVCViewDiv _divSameAddressOfOperationDetailsPC;
        protected MVCViewTable _tblSameAddressOfOperationDetailsTablePC;
        protected MVCViewTableRow _trMainContractLocationRow;
        protected MVCViewTableCell _trMainContractLocationRowTdCell1;
        protected MVCViewLabel _lblMainSiteOrLocationOfWorksPlaceGenPC;
        protected MVCViewTableCell _trMainContractLocationRowTdCell2;
        protected MVCViewSpan _spnDossierLocationPC;
        protected MVCViewTableCell _trMainContractLocationRowTdCell3;
        protected MVCViewTableRow _trMainContractLocationDetailsRow;
        protected MVCViewTableCell _trMainContractLocationDetailsRowTdCell1;
        /// <summary>
        /// The only MVCViewInclude field. Its three type arguments pair LocationEditController with
        /// LocationEditModel and with ContractDetailViewModel, the same model type passed to
        /// CommunityControllerBase, so the included element is typed against both its own model and
        /// this controller's model.
        /// </summary>
        protected MVCViewInclude<LocationEditController, LocationEditModel, ContractDetailViewModel> _trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails;
        protected MVCViewFieldSet _fdsAdditionalLocationPC;
        protected MVCViewTable _fdsAdditionalLocationPCTblAdditionalLocationsTable;
        protected MVCViewTableRow _fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1;
        protected MVCViewTableCell _fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1TdCell1;
        /// <summary>
        /// The additional locations grid ends the conditions content cell, and no breakline is
        /// declared after either location fieldset.
        /// </summary>
        protected MVCViewGrid _grdAdditionalLocationsGridPC;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRowTdCell1;
        protected MVCViewAnchorBar _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRowTdCell1AncbarContractCatalogueAnchorBar;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRow;
        /// <summary>
        /// The catalogue content row has three cells, named with the endings FromArchive, FromBlob
        /// and ErrorMessage. They hold an MVCViewLiteral; an MVCViewScript plus a div; and an
        /// MVCViewSpan for the error message. Their declarations do not say which cell is shown or
        /// when.
        /// </summary>
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromArchive;
        protected MVCViewLiteral _litQuestionnaireHTMLLiteral;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromBlob;
        protected MVCViewScript _scrQuestionnaireHTMLScript;
        protected MVCViewDiv _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromBlobDivQuestionnaireHTML;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellErrorMessage;
        protected MVCViewSpan _spnQuestionnaireHTMLErrorMessage;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRowTdCell1;
        protected MVCViewAnchorBar _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRowTdCell1AncbarAttestationDocumentsAnchorBar;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1;
        protected MVCViewTable _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeader;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1;
        protected MVCViewTable _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainer;
        /// <summary>
        /// One of two MVCViewRepeater fields; the other is
        /// _rptResponsiblesForPaymentAuthorizationRepeater in the budget section.
        /// </summary>
        protected MVCViewRepeater _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater;
        /// <summary>
        /// The attestation history div holds a nested table chain ending in _tdHistoryGridCell,
        /// whose grid _grdAttestationDocumentsHistoryGrid sits below a row holding the title span
        /// _spnTableTitleGen.
        /// </summary>
        protected MVCViewDiv _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDiv;
        protected MVCViewTable _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTable;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1;
        protected MVCViewTable _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainer;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpan;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpanTdCell2;
        protected MVCViewSpan _spnTableTitleGen;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrRowHistory;
        protected MVCViewTableCell _tdHistoryGridCell;
        protected MVCViewGrid _grdAttestationDocumentsHistoryGrid;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRowTdCell1;
        protected MVCViewAnchorBar _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRowTdCell1AncbarContractDocumentsAnchorBar;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRowTdCell1;
        protected MVCViewFieldSet _fdsContractTemplateSectionP2Gen;
        /// <summary>
        /// The contract template fieldset holds the contract document grid first, then a table with
        /// two rows: the documents-signed radio group and the contract signature date box.
        /// </summary>
        protected MVCViewGrid _grdContractDocument;
        protected MVCViewTable _fdsContractTemplateSectionP2GenTblDocumentsSignedTable;
        protected MVCViewTableRow _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRow;
        protected MVCViewTableCell _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell1;
        protected MVCViewLabel _lblDocumentsSignedLabel;
        protected MVCViewTableCell _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell2;
        protected MVCViewRadioButtonGroup _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell2RdbgDocumentsSignedByBuyerAndSupplier;
        protected MVCViewTableCell _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell3;
        protected MVCViewTableRow _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRow;
        protected MVCViewTableCell _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell1;
        protected MVCViewLabel _lblContractSignatureDateLabel;
        protected MVCViewTableCell _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell2;
        protected MVCViewDateTimeBox _dtmbContractSignatureDate;
        protected MVCViewTableCell _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell3;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRowTdCell1BrkContractTemplateBreak;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1;
        protected MVCViewAnchorBar _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1AncbarBudgetInformationAnchorBar;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRowTdCell1;
        /// <summary>
        /// The BPIN consult cell holds a script and a link. The modal dialog _mdboxBPINConsultModal
        /// and the private strings _openModalDialogBPINConsultBPINCode and
        /// _openModalDialogBPINConsultBPINYear share the stem BPINConsult in their names; nothing
        /// in their declarations ties them together.
        /// </summary>
        protected MVCViewScript _scrShowBPINInformation;
        protected MVCViewLink _lnkBpinConsultLink;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1;
        protected MVCViewFieldSet _fdsFollowUpResponsabilities;
        protected MVCViewTable _tblFollowUpResponsabilitiesTable;
        /// <summary>
        /// The expenditure approver and supervisor rows each have seven cells that alternate labels
        /// and text boxes for name, document type and document number, then a trailing cell, giving
        /// three MVCViewLabel and three MVCViewTextBox fields per row.
        /// </summary>
        protected MVCViewTableRow _trExpenditureApproverRow;
        protected MVCViewTableCell _trExpenditureApproverRowTdCell1;
        protected MVCViewLabel _lblExpenditureApproverLabel;
        protected MVCViewTableCell _trExpenditureApproverRowTdCell2;
        protected MVCViewTextBox _txtExpenditureApproverNameTextBox;
        protected MVCViewTableCell _trExpenditureApproverRowTdCell3;
        protected MVCViewLabel _lblExpenditureApproverTypeOfDocumentLabel;
        protected MVCViewTableCell _trExpenditureApproverRowTdCell4;
        protected MVCViewTextBox _txtExpenditureApproverTypeOfDocumentTextBox;
        protected MVCViewTableCell _trExpenditureApproverRowTdCell5;
        protected MVCViewLabel _lblExpenditureApproverDocumentNumberLabel;
        protected MVCViewTableCell _trExpenditureApproverRowTdCell6;
        protected MVCViewTextBox _txtExpenditureApproverDocumentNumberTextBox;
        protected MVCViewTableCell _trExpenditureApproverRowTdCell7;
        protected MVCViewTableRow _trSupervisorRow;
        protected MVCViewTableCell _trSupervisorRowTdCell1;
        protected MVCViewLabel _lblSupervisorLabel;
        protected MVCViewTableCell _trSupervisorRowTdCell2;
        protected MVCViewTextBox _txtSupervisorNameTextBox;
        protected MVCViewTableCell _trSupervisorRowTdCell3;
        protected MVCViewLabel _lblSupervisorTypeOfDocumentLabel;
        protected MVCViewTableCell _trSupervisorRowTdCell4;
        protected MVCViewTextBox _txtSupervisorTypeOfDocumentTextBox;
        protected MVCViewTableCell _trSupervisorRowTdCell5;
        protected MVCViewLabel _lblSupervisorDocumentNumberLabel;
        protected MVCViewTableCell _trSupervisorRowTdCell6;
        protected MVCViewTextBox _txtSupervisorDocumentNumberTextBox;
        protected MVCViewTableCell _trSupervisorRowTdCell7;
        protected MVCViewFieldSet _fdsResponsiblesForPaymentAuthorization;
        protected MVCViewTable _tblResponsiblesForPaymentAuthorizationTable;
        /// <summary>
        /// The payment authorization fieldset holds a table and a repeater with no row or cell
        /// fields between them, unlike the follow-up table above, whose rows are all declared.
        /// </summary>
        protected MVCViewRepeater _rptResponsiblesForPaymentAuthorizationRepeater;
        protected MVCViewFieldSet _fdsAssignationHistory;
        protected MVCViewGrid _grdAssignationHistoryGrid;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1BrkBudgetSettingsBreak1;
        /// <summary>
        /// Budget settings and budget commitment settings each declare four fields: a literal, a
        /// script, a literal for the error message, and a div. Both use MVCViewLiteral for their
        /// error message, whereas the catalogue section uses an MVCViewSpan for its own.
        /// </summary>
        protected MVCViewLiteral _litBudgetSettingsHTMLLiteral;
        protected MVCViewScript _scrBudgetSettingsHTMLScript;
        protected MVCViewLiteral _litBudgetSettingsHTMLErrorMessage;
        protected MVCViewDiv _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1DivBudgetSettingsHTML;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1BrkBudgetSettingsBreak2;
        protected MVCViewLiteral _litBudgetCommitmentSettingsHTMLLiteral;
        protected MVCViewScript _scrBudgetCommitmentSettingsHTMLScript;
        protected MVCViewLiteral _litBudgetCommitmentSettingsHTMLErrorMessage;
        protected MVCViewDiv _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1DivBudgetCommitmentSettingsHTML;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRowTdCell1;
        protected MVCViewAnchorBar _tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRowTdCell1AncbarContractExecutionAnchorBar;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1;
        /// <summary>
        /// The independent property fieldset shows the fiduciary entity, account and identifier
        /// through spans. Its document row nests a one-row table whose single cell holds
        /// _lnkAdvancePayFiduciaryEntityDocumentLink.
        /// </summary>
        protected MVCViewFieldSet _fdsIndependentPropertyFieldset;
        protected MVCViewTable _fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable;
        protected MVCViewTableRow _trAdvancePayFiduciaryEntities;
        protected MVCViewTableCell _trAdvancePayFiduciaryEntitiesTdCell1;
        protected MVCViewLabel _lblFiduciaryEntityLabel;
        protected MVCViewTableCell _trAdvancePayFiduciaryEntitiesTdCell2;
        protected MVCViewSpan _spnFiduciaryEntityValue;
        protected MVCViewTableCell _trAdvancePayFiduciaryEntitiesTdCell3;
        protected MVCViewTableRow _trAdvancePayFiduciaryEntityAccountRow;
        protected MVCViewTableCell _trAdvancePayFiduciaryEntityAccountRowTdCell1;
        protected MVCViewLabel _lblAdvancePayFiduciaryEntityAccountLabel;
        protected MVCViewTableCell _trAdvancePayFiduciaryEntityAccountRowTdCell2;
        protected MVCViewSpan _spnAdvancePayFiduciaryEntityAccountValue;
        protected MVCViewTableCell _trAdvancePayFiduciaryEntityAccountRowTdCell3;
        protected MVCViewTableRow _trAdvancePayFiduciaryEntityNitRow;
        protected MVCViewTableCell _trAdvancePayFiduciaryEntityNitRowTdCell1;
        protected MVCViewLabel _lblAdvancePayFiduciaryEntityNitLabel;
        protected MVCViewTableCell _trAdvancePayFiduciaryEntityNitRowTdCell2;
        protected MVCViewSpan _spnAdvancePayFiduciaryEntityNitValue;
        protected MVCViewTableCell _trAdvancePayFiduciaryEntityNitRowTdCell3;
        protected MVCViewTableRow _trAdvancePayFiduciaryEntityDocumentRow;
        protected MVCViewTableCell _trAdvancePayFiduciaryEntityDocumentRowTdCell1;
        protected MVCViewTableCell _trAdvancePayFiduciaryEntityDocumentRowTdCell2;
        protected MVCViewTable _trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLink;
        protected MVCViewTableRow _trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLink;
        protected MVCViewTableCell _trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLinkTdCellLink;
        protected MVCViewLink _lnkAdvancePayFiduciaryEntityDocumentLink;
        protected MVCViewTableCell _trAdvancePayFiduciaryEntityDocumentRowTdCell3;
        protected MVCViewFieldSet _fdsContractExecutionPlanSection;
        /// <summary>
        /// The reception plan radio group is followed by two breaklines and two divs, each div
        /// holding one grid: _grdContractExecutionPlansGrid and
        /// _grdContractExecutionPlansByPercentageGrid. Both grids are declared, whatever the radio
        /// group holds.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgReceptionPlanType;
        protected MVCViewBreakline _fdsContractExecutionPlanSectionBrkGridSeparator;
        protected MVCViewBreakline _fdsContractExecutionPlanSectionBrkGridSeparator2;
        protected MVCViewDiv _divExecutionGridDiv;
        protected MVCViewGrid _grdContractExecutionPlansGrid;
        protected MVCViewDiv _divExecutionGridByPercentageDiv;
        protected MVCViewGrid _grdContractExecutionPlansByPercentageGrid;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1BrkContractExecutionPlanBreak;
        protected MVCViewFieldSet _fdsContractInvoicesSection;
        protected MVCViewGrid _grdContractInvoiceGrid;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1BrkInvoicessBreak;
        protected MVCViewFieldSet _fdsContractExecutionDocumentsSection;
        /// <summary>
        /// The execution documents table has two rows: one whose only content is a breakline, then
        /// one holding _grdContractExecutionDocument.
        /// </summary>
        protected MVCViewTable _tblContractExecutionDocumentTable;
        protected MVCViewTableRow _tblContractExecutionDocumentTableTrContractExecutionBreakRow2;
        protected MVCViewTableCell _tblContractExecutionDocumentTableTrContractExecutionBreakRow2TdContractExecutionBreakCell2;
        protected MVCViewBreakline _tblContractExecutionDocumentTableTrContractExecutionBreakRow2TdContractExecutionBreakCell2BrkContractExecutionBreak2;
        protected MVCViewTableRow _tblContractExecutionDocumentTableTrContractExecutionDocumentRow;
        protected MVCViewTableCell _tblContractExecutionDocumentTableTrContractExecutionDocumentRowTdContractExecutionDocumentCell;
        protected MVCViewGrid _grdContractExecutionDocument;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRowTdCell1;
        protected MVCViewAnchorBar _tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRowTdCell1AncbarContractVersionsAnchorBar;
        protected MVCViewTableRow _tblContainerTrContentRowTdCell1TblFormTrContractVersionRow;
        protected MVCViewTableCell _tblContainerTrContentRowTdCell1TblFormTrContractVersionRowTdCell1;
        protected MVCViewFieldSet _fdsContractVersionsFieldset;
        /// <summary>
        /// The contract versions grid and the non-compliances grid each sit alone in a fieldset,
        /// followed by a breakline.
        /// </summary>
        protected MVCViewGrid _grdContractVersionsGrid;
        protected MVCViewBreakline _tblContainerTrContentRowTdCell1TblFormTrContractVersionRowTdCell1BrkContractVersionsBreak;
        protected MVCViewTableRow _trNonCompliancesAnchorRow;
        protected MVCViewTableCell _trNonCompliancesAnchorRowTdCell1;
        protected MVCViewAnchorBar _trNonCompliancesAnchorRowTdCell1AncbarNonCompliancesAnchorBar;
        protected MVCViewTableRow _trNonCompliancesRow;
        protected MVCViewTableCell _trNonCompliancesRowTdCell1;
        protected MVCViewFieldSet _fdsNonCompliancesFieldset;
        protected MVCViewGrid _grdNonCompliancesGrid;
        protected MVCViewBreakline _trNonCompliancesRowTdCell1BrkNonCompliancesBreak;
        /// <summary>
        /// The only MVCViewModalDialog field. Its single content zone is declared right after it
        /// and is the last protected element field.
        /// </summary>
        protected MVCViewModalDialog _mdboxBPINConsultModal;
        protected MVCViewContentZone _mdboxBPINConsultModalCtzBPINConsultMVC;
        /// <summary>
        /// Five private fields share the prefix _index: one string and four nullable values. Being
        /// private, they cannot be seen by subclasses, unlike the protected element fields, but
        /// other partial declarations of this class can read them.
        /// </summary>
        private string _indexUniqueIdentifier;
        private long? _indexAwardContractDetailId;
        /// <summary>
        /// A bool? has three states. With no value, a test such as _indexIsFromMarketplace == true
        /// gives false, while != false gives true, so the choice of comparison decides how an
        /// absent value is treated; the same holds for the other bool? fields here.
        /// </summary>
        private bool? _indexIsFromMarketplace;
        private bool? _indexIsFromContractNotice;
        private bool? _indexShowSpreadsheets;
        /// <summary>
        /// Code and year are held as strings, not numbers, so a value such as "07" keeps its
        /// leading zero; both are null until assigned.
        /// </summary>
        private string _openModalDialogBPINConsultBPINCode;
        private string _openModalDialogBPINConsultBPINYear;
        /// <summary>
        /// Three-state flag: true, false, or no value. Casting it straight to bool when it has no
        /// value throws InvalidOperationException.
        /// </summary>
        private bool? _onBPINInformationConsultedBpinValidated;
        /// <summary>
        /// On an unset long?, GetValueOrDefault() returns 0, which cannot be told apart from an
        /// identifier of 0, while reading .Value throws InvalidOperationException. The same holds
        /// for the other two download identifiers below.
        /// </summary>
        private long? _downloadFinalDocumentDocumentId;
        /// <summary>
        /// Nullable flag between the two download identifiers. Its HasValue tells whether any value
        /// was stored, separately from whether that value is false.
        /// </summary>
        private bool? _changeSupplierBankAccountGridInformationValue;
        private long? _downloadDocumentDocumentId;
        private long? _downloadWarrantyFileFileId;
        /// <summary>
        /// Instance field with an inline initializer, so each controller instance gets its own list
        /// of eight codes. Field initializers run before the base-class constructor, so the list
        /// already exists if that constructor calls an overridden member.
        /// List&lt;string&gt;.Contains uses default ordinal, case-sensitive equality, so "p1" does
        /// not match "P1", and "generic" matches only in lowercase. The list is neither readonly
        /// nor immutable, so changes made through one instance stay with that instance.
        /// </summary>
        private List<string> availableScreenCodes = new List<string>(){
            "P1",
            "P2",
            "P3",
            "P4",
            "P5",
            "generic",
            "P10",
            "P20"
        };
        /// <summary>
        /// Twenty-six static delegate fields, _condition1 to _condition26, shared by every instance
        /// of every subclass in the application domain. ASP.NET MVC's default controller factory
        /// creates one controller per request, so a delegate stored here by one request is the one
        /// concurrent and later requests read. Each starts null, and invoking a null delegate
        /// throws NullReferenceException.
        /// </summary>
        private static Func<bool> _condition1;
        private static Func<bool> _condition2;
        private static Func<bool> _condition3;
        private static Func<bool> _condition4;
        private static Func<bool> _condition5;
        private static Func<bool> _condition6;
        /// <summary>
        /// The only condition slot returning bool?. Its result cannot feed an if statement
        /// directly; with a null result, result == true and result.GetValueOrDefault() both give
        /// false, while result ?? true gives true.
        /// </summary>
        private static Func<bool?> _condition7;
        private static Func<bool> _condition8;
        private static Func<bool> _condition9;
        private static Func<bool> _condition10;
        private static Func<bool> _condition11;
        private static Func<bool> _condition12;
        private static Func<bool> _condition13;
        private static Func<bool> _condition14;
        private static Func<bool> _condition15;
        private static Func<bool> _condition16;
        private static Func<bool> _condition17;
        private static Func<bool> _condition18;
        private static Func<bool> _condition19;
        private static Func<bool> _condition20;
        private static Func<bool> _condition21;
        private static Func<bool> _condition22;
        private static Func<bool> _condition23;
        private static Func<bool> _condition24;
        private static Func<bool> _condition25;
        /// <summary>
        /// Last condition slot. A lambda stored in any of these static fields that captures a
        /// controller instance keeps that instance reachable, and keeps reading that instance's
        /// state, for as long as the static field refers to it.
        /// </summary>
        private static Func<bool> _condition26;
    }
}
