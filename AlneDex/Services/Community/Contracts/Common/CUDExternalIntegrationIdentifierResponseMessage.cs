// Stand-in for the product's own code: the response message CUDExternalIntegrationIdentifierResponseMessage of the Community common service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ExternalIntegrationIdentifier entities created and updated.</summary>
    [MessageContract]
    public class CUDExternalIntegrationIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationIdentifierDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationIdentifierDataContract> UpdatedEntities { get; set; }
    }
}
