// Stand-in for the product's own code: the request message CUDExternalIntegrationMessageRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The message contract makes WCF send EntitiesToCreate, EntitiesToUpdate and EntitiesToDelete
    /// as separate body parts of one message, so creates, updates and deletes of external
    /// integration messages reach the service together through
    /// CommonServiceClient.CUDExternalIntegrationMessage.
    /// </summary>
    [MessageContract]
    public class CUDExternalIntegrationMessageRequestMessage : RequestMessageDataContract
    {
        public CUDExternalIntegrationMessageRequestMessage()
        {
        }

        public CUDExternalIntegrationMessageRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationMessageCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationMessageUpdateDataContract> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Deletions are named by long id alone, while creates and updates carry whole contracts.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
