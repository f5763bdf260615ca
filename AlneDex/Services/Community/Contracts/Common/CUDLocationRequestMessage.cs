// Stand-in for the product's own code: the request message CUDLocationRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// One message carries location creates, updates and deletes as separate body parts; unlike
    /// most CUD pairs here, CUDLocationResponseMessage returns the results as LocationDataContract,
    /// not as the create and update contracts.
    /// </summary>
    [MessageContract]
    public class CUDLocationRequestMessage : RequestMessageDataContract
    {
        public CUDLocationRequestMessage()
        {
        }

        public CUDLocationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<LocationCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<LocationUpdateDataContract> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Deletions need only the location's long id.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
