// Stand-in for the product's own code: the contract of the Community ReferenceData service.
namespace AlneDex.Services.Community.Contracts.ReferenceData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    /// <summary>
    /// The Community ReferenceData service: the operations that every service answers (<see cref="IService"/>, part 004's
    /// integration checks and Ping page call them), the load of the reference data management and edit screens and the search.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/ReferenceData")]
    public interface IReferenceDataService : IService
    {
        [OperationContract]
        InitReferenceDataManagementModelResponseMessage InitReferenceDataManagementModel(InitReferenceDataManagementModelRequestMessage request);

        [OperationContract]
        InitReferenceDataEditModelResponseMessage InitReferenceDataEditModel(InitReferenceDataEditModelRequestMessage request);

        [OperationContract]
        ReferenceDataSearchResponseMessage ReferenceDataSearch(ReferenceDataSearchRequestMessage request);
    }
}
