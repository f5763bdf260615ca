// Stand-in for the product's own code: the contract of the Community Certificatekb service.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Certificatekb service. Its callers (part 004's integration checks and Ping page) use only the operations
    /// that every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Certificatekb")]
    public interface ICertificatekbService : IService
    {
        /// <summary>
        /// Each operation takes one request message and returns one response message. WCF requires
        /// this shape when a MessageContract type is the parameter. The Init operations fill the
        /// model of a screen, and the others run a search or an action.
        /// </summary>
        [OperationContract]
        InitEldeDexManagementModelResponseMessage InitEldeDexManagementModel(InitEldeDexManagementModelRequestMessage request);

        /// <summary>
        /// Returns its rows as the same type as the MatchingResult of InitEldeDexManagementModel.
        /// </summary>
        [OperationContract]
        EldeDexLoggingSearchResponseMessage EldeDexLoggingSearch(EldeDexLoggingSearchRequestMessage request);

        [OperationContract]
        InitRecognizedCertificateManagementModelResponseMessage InitRecognizedCertificateManagementModel(InitRecognizedCertificateManagementModelRequestMessage request);

        [OperationContract]
        RecognizedCertificateSearchQueryResponseMessage RecognizedCertificateSearchQuery(RecognizedCertificateSearchQueryRequestMessage request);

        /// <summary>
        /// Its response extends the InitRecognizedCertificateManagementModel response, so it
        /// carries all of that response's members plus the ids of the selected certificates.
        /// </summary>
        [OperationContract]
        InitRecognizedCertificateManagementBulkActionModelResponseMessage InitRecognizedCertificateManagementBulkActionModel(InitRecognizedCertificateManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// Receives its targets as an EntityIdListDataRecord. Its response adds no members, so the
        /// result can travel only in what ResponseMessageDataContract carries.
        /// </summary>
        [OperationContract]
        RecognizedCertificateActivateResponseMessage RecognizedCertificateActivate(RecognizedCertificateActivateRequestMessage request);

        [OperationContract]
        RecognizedCertificateDeactivateResponseMessage RecognizedCertificateDeactivate(RecognizedCertificateDeactivateRequestMessage request);

        [OperationContract]
        CUDRecognizedCertificateResponseMessage CUDRecognizedCertificate(CUDRecognizedCertificateRequestMessage request);

        [OperationContract]
        InitRecognizedCertificateGenericDataEditModelResponseMessage InitRecognizedCertificateGenericDataEditModel(InitRecognizedCertificateGenericDataEditModelRequestMessage request);

        [OperationContract]
        InitRecognizedCertificateDisplayModelResponseMessage InitRecognizedCertificateDisplayModel(InitRecognizedCertificateDisplayModelRequestMessage request);

        [OperationContract]
        InitRecognizedCertificateEditModelResponseMessage InitRecognizedCertificateEditModel(InitRecognizedCertificateEditModelRequestMessage request);

        /// <summary>
        /// The request for this call is keyed by a nullable Id, while the display and edit requests
        /// use RecognizedCertificateId.
        /// </summary>
        [OperationContract]
        InitRecognizedCertificateDataRulesEditModelResponseMessage InitRecognizedCertificateDataRulesEditModel(InitRecognizedCertificateDataRulesEditModelRequestMessage request);
    }
}
