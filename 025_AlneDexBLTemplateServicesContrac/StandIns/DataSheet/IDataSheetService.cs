// Stand-in for the product's own code: the DataSheet service contract that DataSheetServiceClientGenerated declares; its operations are the ones the client calls through its channel.
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    /// <summary>
    /// The business-line DataSheet service: the data sheets of procedures, replies and contracts
    /// (their lines, questions, templates and selections). Each operation takes one request
    /// message and returns one response message; its action is named after the operation.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/businessline/DataSheet")]
    public interface IDataSheetService : IService
    {
        /// <summary>
        /// Like every operation in this contract, this one has no IsOneWay setting, so WCF treats
        /// it as request-reply and the caller waits for the response. An exception thrown on the
        /// service side reaches the caller as a fault instead of this response type.
        /// </summary>
        [OperationContract]
        ContractNoticeExportPriceListToExcelResponseMessage ContractNoticeExportPriceListToExcel(ContractNoticeExportPriceListToExcelRequestMessage request);

        /// <summary>
        /// No OperationContract here sets a Name, so each method name is also the operation name in
        /// the metadata. WCF rejects a contract with two operations of the same name, so an
        /// overload added here would need its own distinct Name on the attribute.
        /// </summary>
        [OperationContract]
        DataSheetAddTemplateBaseOperationResponseMessage DataSheetAddTemplateBaseOperation(DataSheetAddTemplateBaseOperationRequestMessage request);

        /// <summary>
        /// The Namespace on the ServiceContract attribute is part of this operation's default
        /// action, as it is for every other operation. Changing that namespace renames all the
        /// actions together, and clients built against the old one stop matching any of them.
        /// </summary>
        [OperationContract]
        DataSheetBaseResponseMessage DataSheetBase(DataSheetBaseRequestMessage request);

        /// <summary>
        /// This operation and the section add below use separate message types. Within this
        /// contract no request or response type serves two operations, so changing one of these
        /// types alters only the operation that uses it.
        /// </summary>
        [OperationContract]
        DataSheetBuyerReplyOutlineQuestionAddOperationResponseMessage DataSheetBuyerReplyOutlineQuestionAddOperation(DataSheetBuyerReplyOutlineQuestionAddOperationRequestMessage request);

        [OperationContract]
        DataSheetBuyerReplyOutlineSectionAddOperationResponseMessage DataSheetBuyerReplyOutlineSectionAddOperation(DataSheetBuyerReplyOutlineSectionAddOperationRequestMessage request);

        /// <summary>
        /// Named for changing a data division. The division edit and division remove further down
        /// are separate operations with their own message pairs.
        /// </summary>
        [OperationContract]
        DataSheetChangeDataDivisionBaseOperationResponseMessage DataSheetChangeDataDivisionBaseOperation(DataSheetChangeDataDivisionBaseOperationRequestMessage request);

        /// <summary>
        /// The data line operations from here to the data line update below form one group. Their
        /// order in the interface has no effect, because WCF dispatches an incoming message by its
        /// action, not by where the method is declared.
        /// </summary>
        [OperationContract]
        DataSheetDataLineAddBaseOperationResponseMessage DataSheetDataLineAddBaseOperation(DataSheetDataLineAddBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetDataLineBaseOperationResponseMessage DataSheetDataLineBaseOperation(DataSheetDataLineBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetDataLineChangeBudgetGroupBaseOperationResponseMessage DataSheetDataLineChangeBudgetGroupBaseOperation(DataSheetDataLineChangeBudgetGroupBaseOperationRequestMessage request);

        /// <summary>
        /// Export and the import below are separate request-reply calls, each with its own request
        /// and response types. Nothing in the contract links one call to the other.
        /// </summary>
        [OperationContract]
        DataSheetDataLineExportBaseOperationResponseMessage DataSheetDataLineExportBaseOperation(DataSheetDataLineExportBaseOperationRequestMessage request);

        /// <summary>
        /// Three operations fetch child lines, named for a data line here, a line and an outline
        /// further down. Each is a distinct operation with its own request and response types, so a
        /// response shape from one does not apply to the others.
        /// </summary>
        [OperationContract]
        DataSheetDataLineGetChildLinesBaseOperationResponseMessage DataSheetDataLineGetChildLinesBaseOperation(DataSheetDataLineGetChildLinesBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetDataLineImportBaseOperationResponseMessage DataSheetDataLineImportBaseOperation(DataSheetDataLineImportBaseOperationRequestMessage request);

        /// <summary>
        /// The move, remove and update operations that follow are all two-way calls, even where the
        /// name suggests a plain command.
        /// </summary>
        [OperationContract]
        DataSheetDataLineMoveBaseOperationResponseMessage DataSheetDataLineMoveBaseOperation(DataSheetDataLineMoveBaseOperationRequestMessage request);

        /// <summary>
        /// None of these operations returns void. Even a remove like this one sends back a response
        /// message, and the caller waits for it or for a fault.
        /// </summary>
        [OperationContract]
        DataSheetDataLineRemoveBaseOperationResponseMessage DataSheetDataLineRemoveBaseOperation(DataSheetDataLineRemoveBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetDataLineUpdateBaseOperationResponseMessage DataSheetDataLineUpdateBaseOperation(DataSheetDataLineUpdateBaseOperationRequestMessage request);

        /// <summary>
        /// The division edit and the division remove below are separate operations and do not share
        /// message types.
        /// </summary>
        [OperationContract]
        DataSheetDivisionEditOperationResponseMessage DataSheetDivisionEditOperation(DataSheetDivisionEditOperationRequestMessage request);

        [OperationContract]
        DataSheetDivisionRemoveOperationResponseMessage DataSheetDivisionRemoveOperation(DataSheetDivisionRemoveOperationRequestMessage request);

        /// <summary>
        /// No operation in this contract declares a FaultContract. A failure in this or any other
        /// call therefore reaches a client as a general fault, not as a typed fault detail listed
        /// in the contract metadata.
        /// </summary>
        [OperationContract]
        DataSheetExportPriceListQuestionResponseMessage DataSheetExportPriceListQuestion(DataSheetExportPriceListQuestionRequestMessage request);

        /// <summary>
        /// This export is a distinct operation from ContractNoticeExportPriceListToExcel at the
        /// top, with its own request and response types, even though the two names end alike.
        /// </summary>
        [OperationContract]
        DataSheetExportPriceListToExcelResponseMessage DataSheetExportPriceListToExcel(DataSheetExportPriceListToExcelRequestMessage request);

        /// <summary>
        /// Three fetch operations sit together here: data lines, lines and outlines. Each returns
        /// its own response type.
        /// </summary>
        [OperationContract]
        DataSheetGetDataLinesBaseOperationResponseMessage DataSheetGetDataLinesBaseOperation(DataSheetGetDataLinesBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetGetLinesOperationResponseMessage DataSheetGetLinesOperation(DataSheetGetLinesOperationRequestMessage request);

        [OperationContract]
        DataSheetGetOutlinesOperationResponseMessage DataSheetGetOutlinesOperation(DataSheetGetOutlinesOperationRequestMessage request);

        /// <summary>
        /// The price list question import has its own message pair, separate from the price list
        /// question export above.
        /// </summary>
        [OperationContract]
        DataSheetImportPriceListQuestionResponseMessage DataSheetImportPriceListQuestion(DataSheetImportPriceListQuestionRequestMessage request);

        /// <summary>
        /// Attaching a document and removing an attachment further down are separate operations.
        /// Neither is one-way, so the caller learns the outcome from the response or from a fault.
        /// </summary>
        [OperationContract]
        DataSheetLineAttachDocumentOperationResponseMessage DataSheetLineAttachDocumentOperation(DataSheetLineAttachDocumentOperationRequestMessage request);

        /// <summary>
        /// This budget group change is distinct from the data line budget group change above. The
        /// two have different names, actions and message types.
        /// </summary>
        [OperationContract]
        DataSheetLineChangeBudgetGroupBaseOperationResponseMessage DataSheetLineChangeBudgetGroupBaseOperation(DataSheetLineChangeBudgetGroupBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetLineGetChildLinesOperationResponseMessage DataSheetLineGetChildLinesOperation(DataSheetLineGetChildLinesOperationRequestMessage request);

        [OperationContract]
        DataSheetLineMoveBaseOperationResponseMessage DataSheetLineMoveBaseOperation(DataSheetLineMoveBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetLineRemoveAttachmentOperationResponseMessage DataSheetLineRemoveAttachmentOperation(DataSheetLineRemoveAttachmentOperationRequestMessage request);

        [OperationContract]
        DataSheetLineRemoveBaseOperationResponseMessage DataSheetLineRemoveBaseOperation(DataSheetLineRemoveBaseOperationRequestMessage request);

        /// <summary>
        /// The manager items box has this base operation and five search operations, named for
        /// base, procedure profile questions, questions, recycle bin and templates. Each search
        /// kind has its own request and response types.
        /// </summary>
        [OperationContract]
        DataSheetManagerItemsBoxBaseResponseMessage DataSheetManagerItemsBoxBase(DataSheetManagerItemsBoxBaseRequestMessage request);

        [OperationContract]
        DataSheetManagerItemsBoxSearchBaseResponseMessage DataSheetManagerItemsBoxSearchBase(DataSheetManagerItemsBoxSearchBaseRequestMessage request);

        [OperationContract]
        DataSheetManagerItemsBoxSearchProcedureProfileQuestionsResponseMessage DataSheetManagerItemsBoxSearchProcedureProfileQuestions(DataSheetManagerItemsBoxSearchProcedureProfileQuestionsRequestMessage request);

        [OperationContract]
        DataSheetManagerItemsBoxSearchQuestionsResponseMessage DataSheetManagerItemsBoxSearchQuestions(DataSheetManagerItemsBoxSearchQuestionsRequestMessage request);

        [OperationContract]
        DataSheetManagerItemsBoxSearchRecycleBinResponseMessage DataSheetManagerItemsBoxSearchRecycleBin(DataSheetManagerItemsBoxSearchRecycleBinRequestMessage request);

        [OperationContract]
        DataSheetManagerItemsBoxSearchTemplatesResponseMessage DataSheetManagerItemsBoxSearchTemplates(DataSheetManagerItemsBoxSearchTemplatesRequestMessage request);

        /// <summary>
        /// Three operations are named for lot events: created, update and remove, the last written
        /// as Lots. Each is a separate request-reply call with its own messages.
        /// </summary>
        [OperationContract]
        DataSheetOnLotCreatedOperationResponseMessage DataSheetOnLotCreatedOperation(DataSheetOnLotCreatedOperationRequestMessage request);

        [OperationContract]
        DataSheetOnLotUpdateOperationResponseMessage DataSheetOnLotUpdateOperation(DataSheetOnLotUpdateOperationRequestMessage request);

        [OperationContract]
        DataSheetOnLotsRemoveOperationResponseMessage DataSheetOnLotsRemoveOperation(DataSheetOnLotsRemoveOperationRequestMessage request);

        /// <summary>
        /// The outline operations run from here to the outline update below. A new member of the
        /// group needs a method with a unique name, because WCF builds the action from that name.
        /// </summary>
        [OperationContract]
        DataSheetOutlineAddBaseOperationResponseMessage DataSheetOutlineAddBaseOperation(DataSheetOutlineAddBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineChangeLotBaseOperationResponseMessage DataSheetOutlineChangeLotBaseOperation(DataSheetOutlineChangeLotBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineGetChildLinesOperationResponseMessage DataSheetOutlineGetChildLinesOperation(DataSheetOutlineGetChildLinesOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineGetNumberedChildLinesOperationResponseMessage DataSheetOutlineGetNumberedChildLinesOperation(DataSheetOutlineGetNumberedChildLinesOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineMoveBaseOperationResponseMessage DataSheetOutlineMoveBaseOperation(DataSheetOutlineMoveBaseOperationRequestMessage request);

        /// <summary>
        /// Four question add operations are named for a position: at above, at bellow, at first
        /// position and at last position, with a base add after them. Each name, as it stands, is
        /// the published operation name and default action, so renaming one breaks clients that
        /// still send the old action.
        /// </summary>
        [OperationContract]
        DataSheetOutlineQuestionAddAtAboveOperationResponseMessage DataSheetOutlineQuestionAddAtAboveOperation(DataSheetOutlineQuestionAddAtAboveOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineQuestionAddAtBellowOperationResponseMessage DataSheetOutlineQuestionAddAtBellowOperation(DataSheetOutlineQuestionAddAtBellowOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineQuestionAddAtFirstPositionOperationResponseMessage DataSheetOutlineQuestionAddAtFirstPositionOperation(DataSheetOutlineQuestionAddAtFirstPositionOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineQuestionAddAtLastPositionOperationResponseMessage DataSheetOutlineQuestionAddAtLastPositionOperation(DataSheetOutlineQuestionAddAtLastPositionOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineQuestionAddBaseOperationResponseMessage DataSheetOutlineQuestionAddBaseOperation(DataSheetOutlineQuestionAddBaseOperationRequestMessage request);

        /// <summary>
        /// The outline question export and the import below are distinct operations with their own
        /// message pairs.
        /// </summary>
        [OperationContract]
        DataSheetOutlineQuestionExportBaseOperationResponseMessage DataSheetOutlineQuestionExportBaseOperation(DataSheetOutlineQuestionExportBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineQuestionImportBaseOperationResponseMessage DataSheetOutlineQuestionImportBaseOperation(DataSheetOutlineQuestionImportBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineQuestionUpdateBaseOperationResponseMessage DataSheetOutlineQuestionUpdateBaseOperation(DataSheetOutlineQuestionUpdateBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineRemoveBaseOperationResponseMessage DataSheetOutlineRemoveBaseOperation(DataSheetOutlineRemoveBaseOperationRequestMessage request);

        /// <summary>
        /// Sections have the same four positional add operations as questions, plus a base add and
        /// an update. Each has its own message pair.
        /// </summary>
        [OperationContract]
        DataSheetOutlineSectionAddAtAboveOperationResponseMessage DataSheetOutlineSectionAddAtAboveOperation(DataSheetOutlineSectionAddAtAboveOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineSectionAddAtBellowOperationResponseMessage DataSheetOutlineSectionAddAtBellowOperation(DataSheetOutlineSectionAddAtBellowOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineSectionAddAtFirstPositionOperationResponseMessage DataSheetOutlineSectionAddAtFirstPositionOperation(DataSheetOutlineSectionAddAtFirstPositionOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineSectionAddAtLastPositionOperationResponseMessage DataSheetOutlineSectionAddAtLastPositionOperation(DataSheetOutlineSectionAddAtLastPositionOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineSectionAddBaseOperationResponseMessage DataSheetOutlineSectionAddBaseOperation(DataSheetOutlineSectionAddBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineSectionUpdateBaseOperationResponseMessage DataSheetOutlineSectionUpdateBaseOperation(DataSheetOutlineSectionUpdateBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetOutlineUpdateBaseOperationResponseMessage DataSheetOutlineUpdateBaseOperation(DataSheetOutlineUpdateBaseOperationRequestMessage request);

        /// <summary>
        /// The price list question operations from here to the simple line in line below come
        /// mostly in InForm and InLine variants. Each variant is its own operation, so a client
        /// selects the variant by which method it calls.
        /// </summary>
        [OperationContract]
        DataSheetPriceListQuestionAddAlternativeLineInFormOperationResponseMessage DataSheetPriceListQuestionAddAlternativeLineInFormOperation(DataSheetPriceListQuestionAddAlternativeLineInFormOperationRequestMessage request);

        [OperationContract]
        DataSheetPriceListQuestionAddAlternativeLineInLineOperationResponseMessage DataSheetPriceListQuestionAddAlternativeLineInLineOperation(DataSheetPriceListQuestionAddAlternativeLineInLineOperationRequestMessage request);

        [OperationContract]
        DataSheetPriceListQuestionAddLineAboveInFormOperationResponseMessage DataSheetPriceListQuestionAddLineAboveInFormOperation(DataSheetPriceListQuestionAddLineAboveInFormOperationRequestMessage request);

        [OperationContract]
        DataSheetPriceListQuestionAddLineAtLastInFormOperationResponseMessage DataSheetPriceListQuestionAddLineAtLastInFormOperation(DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessage request);

        [OperationContract]
        DataSheetPriceListQuestionAddLineAtLastInLineOperationResponseMessage DataSheetPriceListQuestionAddLineAtLastInLineOperation(DataSheetPriceListQuestionAddLineAtLastInLineOperationRequestMessage request);

        [OperationContract]
        DataSheetPriceListQuestionAddLineBellowInFormOperationResponseMessage DataSheetPriceListQuestionAddLineBellowInFormOperation(DataSheetPriceListQuestionAddLineBellowInFormOperationRequestMessage request);

        [OperationContract]
        DataSheetPriceListQuestionAddLineBellowInLineOperationResponseMessage DataSheetPriceListQuestionAddLineBellowInLineOperation(DataSheetPriceListQuestionAddLineBellowInLineOperationRequestMessage request);

        /// <summary>
        /// Adding a line also exists as a plain InForm and InLine pair, alongside the above, bellow
        /// and at-last variants. All of them are distinct actions.
        /// </summary>
        [OperationContract]
        DataSheetPriceListQuestionAddLineInFormOperationResponseMessage DataSheetPriceListQuestionAddLineInFormOperation(DataSheetPriceListQuestionAddLineInFormOperationRequestMessage request);

        [OperationContract]
        DataSheetPriceListQuestionAddLineInLineOperationResponseMessage DataSheetPriceListQuestionAddLineInLineOperation(DataSheetPriceListQuestionAddLineInLineOperationRequestMessage request);

        /// <summary>
        /// Adding an offer exists only as an InLine operation. This contract has no InForm
        /// counterpart for it.
        /// </summary>
        [OperationContract]
        DataSheetPriceListQuestionAddOfferInLineOperationResponseMessage DataSheetPriceListQuestionAddOfferInLineOperation(DataSheetPriceListQuestionAddOfferInLineOperationRequestMessage request);

        /// <summary>
        /// The price list question base operation sits among the line operations but has its own
        /// message types.
        /// </summary>
        [OperationContract]
        DataSheetPriceListQuestionBaseOperationResponseMessage DataSheetPriceListQuestionBaseOperation(DataSheetPriceListQuestionBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetPriceListQuestionComplexLineInFormOperationResponseMessage DataSheetPriceListQuestionComplexLineInFormOperation(DataSheetPriceListQuestionComplexLineInFormOperationRequestMessage request);

        [OperationContract]
        DataSheetPriceListQuestionComplexLineInLineOperationResponseMessage DataSheetPriceListQuestionComplexLineInLineOperation(DataSheetPriceListQuestionComplexLineInLineOperationRequestMessage request);

        /// <summary>
        /// Line duplication is split into InForm and InLine operations, like complex and simple
        /// lines.
        /// </summary>
        [OperationContract]
        DataSheetPriceListQuestionDuplicateLineInFormOperationResponseMessage DataSheetPriceListQuestionDuplicateLineInFormOperation(DataSheetPriceListQuestionDuplicateLineInFormOperationRequestMessage request);

        [OperationContract]
        DataSheetPriceListQuestionDuplicateLineInLineOperationResponseMessage DataSheetPriceListQuestionDuplicateLineInLineOperation(DataSheetPriceListQuestionDuplicateLineInLineOperationRequestMessage request);

        /// <summary>
        /// Its name lacks the Operation suffix that most of its neighbours carry. That has no
        /// effect on dispatch, which uses the full method name as it stands.
        /// </summary>
        [OperationContract]
        DataSheetPriceListQuestionGetReplyPriceTotalResponseMessage DataSheetPriceListQuestionGetReplyPriceTotal(DataSheetPriceListQuestionGetReplyPriceTotalRequestMessage request);

        /// <summary>
        /// Moving to the next or previous line exists only in InForm variants. This contract has no
        /// InLine counterparts for them.
        /// </summary>
        [OperationContract]
        DataSheetPriceListQuestionMoveToNextLineInFormOperationResponseMessage DataSheetPriceListQuestionMoveToNextLineInFormOperation(DataSheetPriceListQuestionMoveToNextLineInFormOperationRequestMessage request);

        [OperationContract]
        DataSheetPriceListQuestionMoveToPreviousLineInFormOperationResponseMessage DataSheetPriceListQuestionMoveToPreviousLineInFormOperation(DataSheetPriceListQuestionMoveToPreviousLineInFormOperationRequestMessage request);

        [OperationContract]
        DataSheetPriceListQuestionRemoveLineInFormOperationResponseMessage DataSheetPriceListQuestionRemoveLineInFormOperation(DataSheetPriceListQuestionRemoveLineInFormOperationRequestMessage request);

        /// <summary>
        /// This InLine remove is named in the plural, while the InForm remove above is singular.
        /// They are separate operations with separate request types.
        /// </summary>
        [OperationContract]
        DataSheetPriceListQuestionRemoveLinesInLineOperationResponseMessage DataSheetPriceListQuestionRemoveLinesInLineOperation(DataSheetPriceListQuestionRemoveLinesInLineOperationRequestMessage request);

        /// <summary>
        /// Saving a line exists only as an InForm operation.
        /// </summary>
        [OperationContract]
        DataSheetPriceListQuestionSaveLineInFormOperationResponseMessage DataSheetPriceListQuestionSaveLineInFormOperation(DataSheetPriceListQuestionSaveLineInFormOperationRequestMessage request);

        [OperationContract]
        DataSheetPriceListQuestionSimpleLineInFormOperationResponseMessage DataSheetPriceListQuestionSimpleLineInFormOperation(DataSheetPriceListQuestionSimpleLineInFormOperationRequestMessage request);

        [OperationContract]
        DataSheetPriceListQuestionSimpleLineInLineOperationResponseMessage DataSheetPriceListQuestionSimpleLineInLineOperation(DataSheetPriceListQuestionSimpleLineInLineOperationRequestMessage request);

        /// <summary>
        /// Two reset operations are named for a decimal configuration, one for a document and one
        /// for a procedure request. They take separate request types.
        /// </summary>
        [OperationContract]
        DataSheetResetDocumentDecimalConfigurationResponseMessage DataSheetResetDocumentDecimalConfiguration(DataSheetResetDocumentDecimalConfigurationRequestMessage request);

        [OperationContract]
        DataSheetResetProcedureRequestDecimalConfigurationResponseMessage DataSheetResetProcedureRequestDecimalConfiguration(DataSheetResetProcedureRequestDecimalConfigurationRequestMessage request);

        /// <summary>
        /// Four save operations follow: save as template, save data sheet, save data sheet template
        /// and save division as template. Each has its own message pair.
        /// </summary>
        [OperationContract]
        DataSheetSaveAsTemplateBaseOperationResponseMessage DataSheetSaveAsTemplateBaseOperation(DataSheetSaveAsTemplateBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetSaveDataSheetBaseOperationResponseMessage DataSheetSaveDataSheetBaseOperation(DataSheetSaveDataSheetBaseOperationRequestMessage request);

        [OperationContract]
        DataSheetSaveDataSheetTemplateOperationResponseMessage DataSheetSaveDataSheetTemplateOperation(DataSheetSaveDataSheetTemplateOperationRequestMessage request);

        [OperationContract]
        DataSheetSaveDivisionAsTemplateBaseOperationResponseMessage DataSheetSaveDivisionAsTemplateBaseOperation(DataSheetSaveDivisionAsTemplateBaseOperationRequestMessage request);

        /// <summary>
        /// Adding a selection item and the selection base operation below are separate calls with
        /// distinct request and response types.
        /// </summary>
        [OperationContract]
        DataSheetSelectionAddItemResponseMessage DataSheetSelectionAddItem(DataSheetSelectionAddItemRequestMessage request);

        [OperationContract]
        DataSheetSelectionBaseOperationResponseMessage DataSheetSelectionBaseOperation(DataSheetSelectionBaseOperationRequestMessage request);

        /// <summary>
        /// Activating and deactivating a template are two operations rather than one with a flag.
        /// Each returns its own response type.
        /// </summary>
        [OperationContract]
        DataSheetTemplateActivateResponseMessage DataSheetTemplateActivate(DataSheetTemplateActivateRequestMessage request);

        [OperationContract]
        DataSheetTemplateDeactivateResponseMessage DataSheetTemplateDeactivate(DataSheetTemplateDeactivateRequestMessage request);

        /// <summary>
        /// The indexed template search is separate from the manager items box template search
        /// above. The two have different names and messages.
        /// </summary>
        [OperationContract]
        DataSheetTemplateIndexedSearchResponseMessage DataSheetTemplateIndexedSearch(DataSheetTemplateIndexedSearchRequestMessage request);

        /// <summary>
        /// The operations from here to the end are each named Init followed by a model name. Each
        /// takes its own request type and returns its own response type.
        /// </summary>
        [OperationContract]
        InitDataSheetAddTemplateItemModelResponseMessage InitDataSheetAddTemplateItemModel(InitDataSheetAddTemplateItemModelRequestMessage request);

        /// <summary>
        /// The contract execution item and the plan below have separate Init operations with their
        /// own messages.
        /// </summary>
        [OperationContract]
        InitDataSheetContractExecutionItemEditModelResponseMessage InitDataSheetContractExecutionItemEditModel(InitDataSheetContractExecutionItemEditModelRequestMessage request);

        [OperationContract]
        InitDataSheetContractExecutionPlanEditModelResponseMessage InitDataSheetContractExecutionPlanEditModel(InitDataSheetContractExecutionPlanEditModelRequestMessage request);

        [OperationContract]
        InitDataSheetDivisionEditModelResponseMessage InitDataSheetDivisionEditModel(InitDataSheetDivisionEditModelRequestMessage request);

        [OperationContract]
        InitDataSheetDivisionInformationViewModelResponseMessage InitDataSheetDivisionInformationViewModel(InitDataSheetDivisionInformationViewModelRequestMessage request);

        [OperationContract]
        InitDataSheetDivisionQuestionsInformationViewModelResponseMessage InitDataSheetDivisionQuestionsInformationViewModel(InitDataSheetDivisionQuestionsInformationViewModelRequestMessage request);

        /// <summary>
        /// Like the other Init operations, this one is request-reply, so the caller blocks until
        /// the response or a fault arrives.
        /// </summary>
        [OperationContract]
        InitDataSheetEditBiddersMinimumBidModelResponseMessage InitDataSheetEditBiddersMinimumBidModel(InitDataSheetEditBiddersMinimumBidModelRequestMessage request);

        /// <summary>
        /// The operation name, as it stands, is part of the default action, so any rename of this
        /// method changes the action clients must send.
        /// </summary>
        [OperationContract]
        InitDataSheetLineCommentsAndAttachsModelResponseMessage InitDataSheetLineCommentsAndAttachsModel(InitDataSheetLineCommentsAndAttachsModelRequestMessage request);

        [OperationContract]
        InitDataSheetLineEditModelResponseMessage InitDataSheetLineEditModel(InitDataSheetLineEditModelRequestMessage request);

        [OperationContract]
        InitDataSheetManagerItemsBoxModelResponseMessage InitDataSheetManagerItemsBoxModel(InitDataSheetManagerItemsBoxModelRequestMessage request);

        [OperationContract]
        InitDataSheetManagerModelResponseMessage InitDataSheetManagerModel(InitDataSheetManagerModelRequestMessage request);

        /// <summary>
        /// Offer selection has its own Init operation, apart from the selection operations above.
        /// </summary>
        [OperationContract]
        InitDataSheetOfferSelectionModelResponseMessage InitDataSheetOfferSelectionModel(InitDataSheetOfferSelectionModelRequestMessage request);

        [OperationContract]
        InitDataSheetQuestionEditModelResponseMessage InitDataSheetQuestionEditModel(InitDataSheetQuestionEditModelRequestMessage request);

        [OperationContract]
        InitDataSheetSaveAsTemplateModelResponseMessage InitDataSheetSaveAsTemplateModel(InitDataSheetSaveAsTemplateModelRequestMessage request);

        [OperationContract]
        InitDataSheetSectionEditModelResponseMessage InitDataSheetSectionEditModel(InitDataSheetSectionEditModelRequestMessage request);

        /// <summary>
        /// The name InitDataSheetSumaryModel, as it stands, is the published operation name. A
        /// client must send exactly that action.
        /// </summary>
        [OperationContract]
        InitDataSheetSumaryModelResponseMessage InitDataSheetSumaryModel(InitDataSheetSumaryModelRequestMessage request);

        [OperationContract]
        InitDataSheetTemplateEditModelResponseMessage InitDataSheetTemplateEditModel(InitDataSheetTemplateEditModelRequestMessage request);

        /// <summary>
        /// The bulk action model and the management model below are initialised through separate
        /// operations and messages.
        /// </summary>
        [OperationContract]
        InitDataSheetTemplateManagementBulkActionModelResponseMessage InitDataSheetTemplateManagementBulkActionModel(InitDataSheetTemplateManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// This is the last operation in the interface. Adding operations does not affect existing
        /// clients, which send only the actions they were built with. Removing one makes their
        /// calls to it fail, because the service no longer has an operation matching that action.
        /// </summary>
        [OperationContract]
        InitDataSheetTemplateManagementModelResponseMessage InitDataSheetTemplateManagementModel(InitDataSheetTemplateManagementModelRequestMessage request);
    }
}
