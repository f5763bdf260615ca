// Stand-in for the product's own code: the contract of the Community Tsaproxy service.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Tsaproxy service. Its callers (part 004's integration checks and Ping page) use only the operations
    /// that every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Tsaproxy")]
    public interface ITsaproxyService : IService
    {
        /// <summary>
        /// Each operation takes one message contract and returns one. WCF builds each operation's
        /// default action from the contract namespace, the interface name and the method name, so
        /// renaming a method breaks clients built against the old name.
        /// </summary>
        [OperationContract]
        InitTSAManagementModelResponseMessage InitTSAManagementModel(InitTSAManagementModelRequestMessage request);

        [OperationContract]
        InitTSAProviderDisplayModelResponseMessage InitTSAProviderDisplayModel(InitTSAProviderDisplayModelRequestMessage request);

        /// <summary>
        /// Pairs with TSAProviderGetById below; a later edit screen reads the provider back through
        /// InitTSAProviderEditModel.
        /// </summary>
        [OperationContract]
        CUDTSAProviderResponseMessage CUDTSAProvider(CUDTSAProviderRequestMessage request);

        [OperationContract]
        TSAProviderGetByIdResponseMessage TSAProviderGetById(TSAProviderGetByIdRequestMessage request);

        [OperationContract]
        InitTSAProviderEditModelResponseMessage InitTSAProviderEditModel(InitTSAProviderEditModelRequestMessage request);

        /// <summary>
        /// Sets one provider as default. The edit response reports it through IsDefaultProvider and
        /// the management response through Default.
        /// </summary>
        [OperationContract]
        TSAProviderSetDefaultResponseMessage TSAProviderSetDefault(TSAProviderSetDefaultRequestMessage request);

        /// <summary>
        /// Its response shares all of its search-state members with
        /// InitTSAProviderManagementBulkActionModel's response. The bulk action's response adds the
        /// selected provider ids.
        /// </summary>
        [OperationContract]
        InitTSAProviderManagementModelResponseMessage InitTSAProviderManagementModel(InitTSAProviderManagementModelRequestMessage request);

        [OperationContract]
        TSAProviderIndexedSearchResponseMessage TSAProviderIndexedSearch(TSAProviderIndexedSearchRequestMessage request);

        [OperationContract]
        InitTSARulesManagementModelResponseMessage InitTSARulesManagementModel(InitTSARulesManagementModelRequestMessage request);

        [OperationContract]
        InitTSARulesManagementBulkActionModelResponseMessage InitTSARulesManagementBulkActionModel(InitTSARulesManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// Rules and providers each have a matching Activate and Deactivate pair.
        /// </summary>
        [OperationContract]
        TSARuleActivateResponseMessage TSARuleActivate(TSARuleActivateRequestMessage request);

        [OperationContract]
        TSARuleDeactivateResponseMessage TSARuleDeactivate(TSARuleDeactivateRequestMessage request);

        [OperationContract]
        TSARuleIndexedSearchResponseMessage TSARuleIndexedSearch(TSARuleIndexedSearchRequestMessage request);

        /// <summary>
        /// The request names a company by code and carries a
        /// ProcedureReplyTimestampBalanceObjectDataContract. The answer comes back as a single
        /// Result.
        /// </summary>
        [OperationContract]
        GetTimestampBalanceResponseMessage GetTimestampBalance(GetTimestampBalanceRequestMessage request);

        [OperationContract]
        TSAEventSearchResponseMessage TSAEventSearch(TSAEventSearchRequestMessage request);

        [OperationContract]
        TSAProviderSearchResponseMessage TSAProviderSearch(TSAProviderSearchRequestMessage request);

        /// <summary>
        /// InitTSARuleEditModel and InitTSARuleDisplayModel return the rule with its portal,
        /// market, PPCatalog, company, event and provider. Only the edit model also returns the
        /// lists to choose from.
        /// </summary>
        [OperationContract]
        CUDTSARuleResponseMessage CUDTSARule(CUDTSARuleRequestMessage request);

        [OperationContract]
        InitTSARuleEditModelResponseMessage InitTSARuleEditModel(InitTSARuleEditModelRequestMessage request);

        [OperationContract]
        InitTSARuleDisplayModelResponseMessage InitTSARuleDisplayModel(InitTSARuleDisplayModelRequestMessage request);

        /// <summary>
        /// Takes only InitialSearchParameters, unlike InitTSAProviderManagementModel, which also
        /// sends the perspective, user, screen code and init action name.
        /// </summary>
        [OperationContract]
        InitTSAProviderManagementBulkActionModelResponseMessage InitTSAProviderManagementBulkActionModel(InitTSAProviderManagementBulkActionModelRequestMessage request);

        [OperationContract]
        TSAProviderActivateResponseMessage TSAProviderActivate(TSAProviderActivateRequestMessage request);

        [OperationContract]
        TSAProviderDeactivateResponseMessage TSAProviderDeactivate(TSAProviderDeactivateRequestMessage request);

        /// <summary>
        /// Four balance object kinds follow (Document, Message, ProcedureReply, Receipt), each with
        /// a CUD operation and a GetById operation. A new kind would need both.
        /// </summary>
        [OperationContract]
        CUDDocumentTimestampBalanceObjectResponseMessage CUDDocumentTimestampBalanceObject(CUDDocumentTimestampBalanceObjectRequestMessage request);

        [OperationContract]
        DocumentTimestampBalanceObjectGetByIdResponseMessage DocumentTimestampBalanceObjectGetById(DocumentTimestampBalanceObjectGetByIdRequestMessage request);

        [OperationContract]
        CUDMessageTimestampBalanceObjectResponseMessage CUDMessageTimestampBalanceObject(CUDMessageTimestampBalanceObjectRequestMessage request);

        [OperationContract]
        MessageTimestampBalanceObjectGetByIdResponseMessage MessageTimestampBalanceObjectGetById(MessageTimestampBalanceObjectGetByIdRequestMessage request);

        [OperationContract]
        CUDProcedureReplyTimestampBalanceObjectResponseMessage CUDProcedureReplyTimestampBalanceObject(CUDProcedureReplyTimestampBalanceObjectRequestMessage request);

        [OperationContract]
        ProcedureReplyTimestampBalanceObjectGetByIdResponseMessage ProcedureReplyTimestampBalanceObjectGetById(ProcedureReplyTimestampBalanceObjectGetByIdRequestMessage request);

        [OperationContract]
        CUDReceiptTimestampBalanceObjectResponseMessage CUDReceiptTimestampBalanceObject(CUDReceiptTimestampBalanceObjectRequestMessage request);

        /// <summary>
        /// Operation names must stay unique within the contract, since WCF does not allow overloads
        /// that share a name without an explicit Name.
        /// </summary>
        [OperationContract]
        ReceiptTimestampBalanceObjectGetByIdResponseMessage ReceiptTimestampBalanceObjectGetById(ReceiptTimestampBalanceObjectGetByIdRequestMessage request);
    }
}
