// Stand-in for the product's own code: the contract of the Community Directory service.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Directory service. Its callers (part 004's integration checks and Ping page) use only the operations
    /// that every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Directory")]
    public interface IDirectoryService : IService
    {

        [OperationContract]
        GetGeneralConfigurationValueByDescriptionResponseMessage GetGeneralConfigurationValueByDescription(GetGeneralConfigurationValueByDescriptionRequestMessage request);
    }
}
