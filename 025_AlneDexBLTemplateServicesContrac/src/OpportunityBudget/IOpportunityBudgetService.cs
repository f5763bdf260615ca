/*
 * Defines the WCF service contract for opportunity budgets as eight operations, each taking one
 * request message and returning one response message. They cover creating, initialising an edit
 * model for, saving and deleting budgets, adding and updating budget groups within a budget,
 * applying a global value to budget data, and a ride-request authorization. Four operations
 * register the same set of 25 question data contracts as known types, and the other four register
 * none. Only the first four can therefore exchange those question types in members declared with a
 * more general type, unless the types are registered elsewhere.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget {
    
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    
    /// <summary>
    /// Describes all exposed services
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.pt/businessline/OpportunityBudget")]
    public interface IOpportunityBudgetService : IService{
        /// <summary>
        /// AddBudgetGroupToBudget registers the same 25 question contracts as the financial
        /// contract, listed in a different order but naming the same set, and order does not matter
        /// to the serializer. When a new question contract is introduced, it has to be added to
        /// every such list here and in the financial contract. Otherwise an instance of it in a
        /// generally typed member fails to serialize on any operation that lacks the entry.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        AddBudgetGroupToBudgetResponseMessage AddBudgetGroupToBudget(AddBudgetGroupToBudgetRequestMessage request);
        /// <summary>
        /// This operation declares no known types. Its messages can carry question contracts only
        /// in members typed as those exact classes. A question instance placed in a more generally
        /// typed member would fail serialization here unless it is made known another way.
        /// </summary>
        [OperationContract]
        BusinessLineRideRequestAuthorizationResponseMessage BusinessLineRideRequestAuthorization(BusinessLineRideRequestAuthorizationRequestMessage request);
        /// <summary>
        /// SaveOpportunityBudget repeats the full list of 25 question contracts, so its request and
        /// response can include any of those question types wherever they declare a more general
        /// member type.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        SaveOpportunityBudgetResponseMessage SaveOpportunityBudget(SaveOpportunityBudgetRequestMessage request);
        /// <summary>
        /// InitOpportunityBudgetEditModel has the same 25 known types as the save and update
        /// operations. Keeping these lists identical means an object returned here can be sent back
        /// through those operations without a question type being accepted in one direction and
        /// refused in the other.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        InitOpportunityBudgetEditModelResponseMessage InitOpportunityBudgetEditModel(InitOpportunityBudgetEditModelRequestMessage request);
        /// <summary>
        /// BudgetDataApplyGlobalValue, like the authorization operation, has no known-type list. If
        /// question contracts are later placed in its messages under a more general type, the list
        /// has to be added here too or the types registered another way.
        /// </summary>
        [OperationContract]
        BudgetDataApplyGlobalValueResponseMessage BudgetDataApplyGlobalValue(BudgetDataApplyGlobalValueRequestMessage request);
        /// <summary>
        /// UpdateBudgetGroupToBudget carries the same 25-entry list as AddBudgetGroupToBudget, so
        /// the same question types are accepted when a group is updated as when it is added.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        UpdateBudgetGroupToBudgetResponseMessage UpdateBudgetGroupToBudget(UpdateBudgetGroupToBudgetRequestMessage request);
        /// <summary>
        /// DeleteBudgets declares no known types, so its messages are serialized using only the
        /// types they declare directly plus any made known elsewhere.
        /// </summary>
        [OperationContract]
        DeleteBudgetsResponseMessage DeleteBudgets(DeleteBudgetsRequestMessage request);
        /// <summary>
        /// CreateOpportunityBudget also declares no known types, unlike the save and edit-model
        /// operations. A question instance in a generally typed member of its messages is refused
        /// unless it is registered another way.
        /// </summary>
        [OperationContract]
        CreateOpportunityBudgetResponseMessage CreateOpportunityBudget(CreateOpportunityBudgetRequestMessage request);
    }
}
