/*
 * Declares a WCF service contract for e-auction operations. Each of its 27 operations takes one
 * request message and returns one response message, and nothing here implements them or fixes an
 * order in which they must be called. Twelve operations carry the same 25 question data contracts
 * as service known types, so the DataContractSerializer can write and read those concrete question
 * classes wherever a message holds them through a more general declared type; the other fifteen
 * declare none. The contract namespace and the operation names together form the wire identity
 * that existing clients bind to, so changing either breaks those clients.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Parameters;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Messages;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Configurations;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Configurations;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Common.SupportClasses;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    /// <summary>
    /// Logical Eauctions service interface to allow external services referencing and calling within the BL
    /// </summary>
    [ServiceContract(Namespace = "http://www.platform.example/businessline/Eauctions")]
    public interface IEauctionsService : IService
    {

        #region InitEauctionModel
        /// <summary>
        /// The explicit Name equals the method name, so it only pins the wire operation name: the
        /// C# method can be renamed without changing the action clients call, while editing the
        /// Name string does change it. The 25 known types below apply to this operation alone. The
        /// serializer accepts an instance of any of them where the request or response declares a
        /// more general type. An instance of an unlisted subclass in such a place makes
        /// serialization fail, unless the message types name it themselves.
        /// </summary>
        [OperationContract(Name = "InitEAuctionRequestEditModel")]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        InitEAuctionRequestEditModelResponseMessage InitEAuctionRequestEditModel(InitEAuctionRequestEditModelRequestMessage request);


        #endregion
       
        #region InitCancelEauctionModel
        /// <summary>
        /// Uses the same explicit name and 25-type known-type list as the edit-model operation.
        /// Nothing shares these lists between operations, so they must be kept in step by hand. A
        /// new question data contract has to be appended here and to each of the other eleven
        /// lists, or that operation fails when the new type appears in its messages. The order of
        /// the attributes has no effect on serialization.
        /// </summary>
        [OperationContract(Name = "InitCancelEauctionRequestBeforePublishModel")]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        InitCancelEauctionRequestBeforePublishModelResponseMessage InitCancelEauctionRequestBeforePublishModel(InitCancelEauctionRequestBeforePublishModelRequestMessage request);
        #endregion

        #region CreateEauctionRequest
        /// <summary>
        /// With no Name, the wire operation name comes from the method name, so renaming
        /// CreateEAuctionRequest changes the contract that clients call. No known types are
        /// declared here, so the create messages can carry only the types that their own
        /// declarations and data contracts make known to the serializer.
        /// </summary>
        [OperationContract]
        CreateEAuctionRequestResponseMessage CreateEAuctionRequest(CreateEAuctionRequestRequestMessage request);
        #endregion

        #region UpdateEauctionRequest
        /// <summary>
        /// Unlike the edit-model and save operations, this one has no explicit Name, so its action
        /// follows the C# method name, including its "Eauction" casing. Renaming it to match the
        /// other methods would change the wire name. It carries the full question known-type list,
        /// so any of the 25 question classes may appear in its request or response in place of a
        /// more general declared type.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        UpdateEauctionRequestResponseMessage UpdateEauctionRequest(UpdateEauctionRequestRequestMessage request);
        #endregion

        #region SaveEauctionRequest
        /// <summary>
        /// The region label reads SaveEauctionRequest, but the operation exposed is
        /// SaveAndPublishEAuctionRequest. A second region with the same label wraps
        /// SaveEAuctionRequest further down, so search by method name rather than by region when
        /// locating either one. The explicit Name matches the method, and the known-type list is
        /// the same 25 entries.
        /// </summary>
        [OperationContract(Name = "SaveAndPublishEAuctionRequest")]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        SaveAndPublishEAuctionRequestResponseMessage SaveAndPublishEAuctionRequest(SaveAndPublishEAuctionRequestRequestMessage request);
        #endregion

        #region CreateAward
        /// <summary>
        /// This request/response operation has no explicit name and no known types. Its wire action
        /// is derived from CreateAwardFromEAuctionsRequest exactly as written, with the plural
        /// "EAuctions", so callers must use that spelling. Because the operation is not one-way,
        /// each call ends in either a response message or a fault for the caller.
        /// </summary>
        [OperationContract]
        CreateAwardFromEAuctionsRequestResponseMessage CreateAwardFromEAuctionsRequest(CreateAwardFromEAuctionsRequestRequestMessage request);
        #endregion



        #region CreateCounterProposal
        /// <summary>
        /// Like the award operation, this one takes its wire name from the method and declares no
        /// known types. Any polymorphic content in the counter-proposal messages must therefore be
        /// made known by the message contracts themselves. Putting a question subclass into this
        /// operation's payload would require known-type attributes here as well.
        /// </summary>
        [OperationContract]
        CreateCounterProposalsFromEAuctionResponseMessage CreateCounterProposalsFromEAuction(CreateCounterProposalsFromEAuctionRequestMessage request);
        #endregion

        #region GetDetailsEauction
        /// <summary>
        /// This read operation declares the full question known-type list, which matters most on
        /// the response side. The serializer must write whatever concrete question classes the
        /// returned data contains, and an unlisted one makes writing the response fail.
        /// </summary>
        [OperationContract(Name = "GetEAuctionRequestDataByEAuctionRequestId")]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        GetEAuctionRequestDataByEAuctionRequestIdResponseMessage GetEAuctionRequestDataByEAuctionRequestId(GetEAuctionRequestDataByEAuctionRequestIdRequestMessage request);
        #endregion

        #region RemoveEauctionsList
        /// <summary>
        /// The explicit Name equals the method name. No known types are listed, so the remove
        /// messages are limited to the types that their own declarations already make known to the
        /// serializer.
        /// </summary>
        [OperationContract(Name = "RemoveEAuctionRequests")]
        RemoveEAuctionRequestsResponseMessage RemoveEAuctionRequests(RemoveEAuctionRequestsRequestMessage request);

        #endregion

        #region SaveEauctionRequest

        /// <summary>
        /// This is the second region labelled SaveEauctionRequest. It holds the save-only
        /// operation, which is distinct by wire name from SaveAndPublishEAuctionRequest above. Both
        /// declare the identical 25-entry known-type list, so a question class accepted by one is
        /// accepted by the other, and the two lists must be changed together.
        /// </summary>
        [OperationContract(Name = "SaveEAuctionRequest")]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        SaveEAuctionRequestResponseMessage SaveEAuctionRequest(SaveEAuctionRequestRequestMessage request);

        #endregion

        #region PublishEauctionRequest
        /// <summary>
        /// With no explicit Name, the action is PublishEAuctionRequest as spelled. It is one of the
        /// twelve operations with the question known-type list, while the invitation publish
        /// operation that follows has none. Question content carried in the invitation messages
        /// would need that list copied there.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        PublishEAuctionRequestResponseMessage PublishEAuctionRequest(PublishEAuctionRequestRequestMessage request);
        #endregion

        #region PublishEauctionInvitation
        /// <summary>
        /// Declares neither a Name nor known types. The wire name is the method name, and the
        /// invitation messages can carry only types the serializer already knows.
        /// </summary>
        [OperationContract]
        PublishEAuctionInvitationResponseMessage PublishEAuctionInvitation(PublishEAuctionInvitationRequestMessage request);
        #endregion

        #region CopyEauctionRequest
        /// <summary>
        /// The copy operation has an explicit Name equal to the method name and no known types. Its
        /// request and response therefore cannot hold question subclasses in more general members
        /// unless the message types declare those subclasses themselves.
        /// </summary>
        [OperationContract(Name = "CopyEAuctionRequest")]
        CopyEAuctionRequestResponseMessage CopyEAuctionRequest(CopyEAuctionRequestRequestMessage request);
        #endregion

        #region CancelEauctionRequest
        /// <summary>
        /// The cancel operation carries the full question list, as does the cancel-before-publish
        /// model operation, so both calls can hold the same question classes. Changing the list on
        /// one without the other lets a question type through one call while the other fails on it.
        /// </summary>
        [OperationContract(Name = "CancelEAuctionRequest")]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        CancelEAuctionRequestResponseMessage CancelEAuctionRequest(CancelEAuctionRequestRequestMessage request);
        #endregion

        #region FinishEauctionRequest
        /// <summary>
        /// Finish, pause and restart each have an explicit Name equal to the method name and no
        /// known types. Each is a separate request/response call with its own message pair. The
        /// contract does not forbid calling them in any order, so any ordering rules belong to the
        /// implementation.
        /// </summary>
        [OperationContract(Name = "FinishEAuctionRequest")]
        FinishEAuctionRequestResponseMessage FinishEAuctionRequest(FinishEAuctionRequestRequestMessage request);
        #endregion

        #region PauseEauctionRequest
        /// <summary>
        /// Pausing is declared the same way as finishing: the wire name is pinned to
        /// PauseEAuctionRequest, there are no question known types, and each call returns a reply
        /// or a fault.
        /// </summary>
        [OperationContract(Name = "PauseEAuctionRequest")]
        PauseEAuctionRequestResponseMessage PauseEAuctionRequest(PauseEAuctionRequestRequestMessage request);
        #endregion



        #region RestartEauctionRequest
        /// <summary>
        /// Restart is declared the same way as pause. Renaming the C# method keeps the wire name
        /// because of the explicit Name, but changing the string leaves existing clients' calls
        /// unmatched.
        /// </summary>
        [OperationContract(Name = "RestartEAuctionRequest")]
        RestartEAuctionRequestResponseMessage RestartEAuctionRequest(RestartEAuctionRequestRequestMessage request);
        #endregion

        #region EauctionQuestionnaireCombination
        /// <summary>
        /// The explicit Name uses the "Eauction" casing, matching the method. WCF matches operation
        /// actions as exact strings, so clients must call the operation with that casing. No known
        /// types are declared.
        /// </summary>
        [OperationContract(Name = "EauctionQuestionnaireCombination")]
        EauctionQuestionnaireCombinationResponseMessage EauctionQuestionnaireCombination(EauctionQuestionnaireCombinationRequestMessage request);
        #endregion
        #region GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkArea
        /// <summary>
        /// The four lookups by request unique identifier (two for requests, two for invitations)
        /// have no explicit Name and no known types. Each wire name is the long method name itself,
        /// so shortening a method name changes that operation's action for every client.
        /// </summary>
        [OperationContract]
        GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaResponseMessage GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkArea(GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaRequestMessage request);
        #endregion

        #region GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetail
        /// <summary>
        /// This is the workspace-detail variant of the request lookup. It follows the same shape
        /// rules as the buyer work-area variant but has its own request and response types, so
        /// either payload can change without touching the other.
        /// </summary>
        [OperationContract]
        GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailResponseMessage GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetail(GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailRequestMessage request);
        #endregion

        #region GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkArea
        /// <summary>
        /// This is the invitation lookup for the opportunity work area. It declares no question
        /// known types, so its results cannot rely on question subclasses unless the message types
        /// make them known.
        /// </summary>
        [OperationContract]
        GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaResponseMessage GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkArea(GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaRequestMessage request);
        #endregion

        #region GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetail
        /// <summary>
        /// This workspace-detail counterpart of the invitation lookup is declared the same way.
        /// Together with the three operations above it, it forms the group of identifier-based
        /// reads, and no two of these share a request or response type.
        /// </summary>
        [OperationContract]
        GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailResponseMessage GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetail(GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailRequestMessage request);
        #endregion

        #region ToggleEauctionInvitationState
        /// <summary>
        /// This toggle is the only invitation-related operation that carries the question
        /// known-type list. Its explicit Name, ToggleEAuctionRequestPartyInvitation, differs from
        /// its region label, so locate it by method name.
        /// </summary>
        [OperationContract(Name = "ToggleEAuctionRequestPartyInvitation")]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        ToggleEAuctionRequestPartyInvitationResponseMessage ToggleEAuctionRequestPartyInvitation(ToggleEAuctionRequestPartyInvitationRequestMessage request);
        #endregion

        #region UpdateEauctionState
        /// <summary>
        /// The region label reads UpdateEauctionState, while the method and message names refer to
        /// invitation state. This operation has no Name and no known types, in contrast to the
        /// toggle operation above.
        /// </summary>
        [OperationContract]
        UpdateEAuctionInvitationStateResponseMessage UpdateEAuctionInvitationState(UpdateEAuctionInvitationStateRequestMessage request);
        #endregion

        #region EauctionConcluded
        /// <summary>
        /// Takes its wire name from the method, with the "Eauction" casing. It carries the full
        /// question list, so its request or response may hold any of the 25 question classes where
        /// a more general type is declared.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        EauctionConcludedResponseMessage EauctionConcluded(EauctionConcludedRequestMessage request);
        #endregion

        #region UpdateBiddersMinimumBid
        /// <summary>
        /// Two minimum-bid operations follow. This one takes its wire name from the method, and the
        /// next pins UpdateMinimumBidType with an explicit Name. Both repeat the 25-type list, and
        /// they are the last two copies that must be edited when a question data contract is added
        /// or removed.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        UpdateBiddersMinimumBidResponseMessage UpdateBiddersMinimumBid(UpdateBiddersMinimumBidRequestMessage request);
        #endregion
        /// <summary>
        /// Updates the minimum bid type of an eauction.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        [OperationContract(Name = "UpdateMinimumBidType")]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        UpdateMinimumBidTypeResponseMessage UpdateMinimumBidType(UpdateMinimumBidTypeRequestMessage request);
    }

}
