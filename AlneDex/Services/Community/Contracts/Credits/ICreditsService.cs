// Stand-in for the product's own code: the contract of the Community Credits service.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Credits service: the credit packs and the credits transactions rules that part 004's Credits screens
    /// show and change (the purchase check reads them), besides the operations that every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Credits")]
    public interface ICreditsService : IService
    {
        /// <summary>
        /// Each operation here is matched one-to-one by a wrapper in CreditsServiceClient, which
        /// implements this interface; adding an operation without its wrapper stops the client
        /// compiling.
        /// </summary>
        [OperationContract]
        CUDCreditPackResponseMessage CUDCreditPack(CUDCreditPackRequestMessage request);

        [OperationContract]
        CUDCreditsTransactionsRuleResponseMessage CUDCreditsTransactionsRule(CUDCreditsTransactionsRuleRequestMessage request);

        /// <summary>
        /// The four activate and deactivate operations return the base ResponseMessageDataContract,
        /// not a message type of their own.
        /// </summary>
        [OperationContract]
        ResponseMessageDataContract CreditPackActivate(CreditPackActivateRequestMessage request);

        [OperationContract]
        ResponseMessageDataContract CreditPackDeactivate(CreditPackDeactivateRequestMessage request);

        [OperationContract]
        ResponseMessageDataContract CreditsTransactionsRuleActivate(CreditsTransactionsRuleActivateRequestMessage request);

        [OperationContract]
        ResponseMessageDataContract CreditsTransactionsRuleDeactivate(CreditsTransactionsRuleDeactivateRequestMessage request);

        /// <summary>
        /// CreditPackSearch and CreditPackLastModified share the query parameter and row types;
        /// only their message types differ.
        /// </summary>
        [OperationContract]
        CreditPackSearchResponseMessage CreditPackSearch(CreditPackSearchRequestMessage request);

        /// <summary>
        /// Rule searches use their own parameter, row and order types, which are separate from the
        /// credit pack ones.
        /// </summary>
        [OperationContract]
        CreditsTransactionsRuleSearchResponseMessage CreditsTransactionsRuleSearch(CreditsTransactionsRuleSearchRequestMessage request);

        [OperationContract]
        CreditPackLastModifiedResponseMessage CreditPackLastModified(CreditPackLastModifiedRequestMessage request);

        /// <summary>
        /// The eight Init...Model operations come in the same four kinds for credit packs and for
        /// rules: BulkAction, Display, Edit and Management.
        /// </summary>
        [OperationContract]
        InitCreditPackBulkActionModelResponseMessage InitCreditPackBulkActionModel(InitCreditPackBulkActionModelRequestMessage request);

        [OperationContract]
        InitCreditPackDisplayModelResponseMessage InitCreditPackDisplayModel(InitCreditPackDisplayModelRequestMessage request);

        [OperationContract]
        InitCreditPackEditModelResponseMessage InitCreditPackEditModel(InitCreditPackEditModelRequestMessage request);

        [OperationContract]
        InitCreditPackManagementModelResponseMessage InitCreditPackManagementModel(InitCreditPackManagementModelRequestMessage request);

        [OperationContract]
        InitCreditsTransactionsRuleBulkActionModelResponseMessage InitCreditsTransactionsRuleBulkActionModel(InitCreditsTransactionsRuleBulkActionModelRequestMessage request);

        [OperationContract]
        InitCreditsTransactionsRuleDisplayModelResponseMessage InitCreditsTransactionsRuleDisplayModel(InitCreditsTransactionsRuleDisplayModelRequestMessage request);

        [OperationContract]
        InitCreditsTransactionsRuleEditModelResponseMessage InitCreditsTransactionsRuleEditModel(InitCreditsTransactionsRuleEditModelRequestMessage request);

        /// <summary>
        /// With no Name or Action given, each wire operation takes its method's name, so renaming a
        /// method here changes what the client and service must agree on.
        /// </summary>
        [OperationContract]
        InitCreditsTransactionsRuleManagementModelResponseMessage InitCreditsTransactionsRuleManagementModel(InitCreditsTransactionsRuleManagementModelRequestMessage request);
    }
}
