// Stand-in for the product's own code: the response message CUDExternalIntegrationMessageResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDExternalIntegrationMessageResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationMessageCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationMessageUpdateDataContract> UpdatedEntities { get; set; }
    }
}
