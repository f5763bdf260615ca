// Stand-in for the product's own code: the request message CUDExternalIntegrationIdentifierRequestMessage of the Community Common service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes external integration identifiers.</summary>
    [MessageContract]
    public class CUDExternalIntegrationIdentifierRequestMessage : RequestMessageDataContract
    {
        public CUDExternalIntegrationIdentifierRequestMessage()
        {
        }

        public CUDExternalIntegrationIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationIdentifierCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationIdentifierUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
