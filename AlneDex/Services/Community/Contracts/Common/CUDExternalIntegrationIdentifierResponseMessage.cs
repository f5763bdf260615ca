// Stand-in for the product's own code: the response message CUDExternalIntegrationIdentifierResponseMessage of the Community Common service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The external integration identifiers created and changed, as stored.</summary>
    [MessageContract]
    public class CUDExternalIntegrationIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationIdentifierCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationIdentifierUpdateDataContract> UpdatedEntities { get; set; }
    }
}
