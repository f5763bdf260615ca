// Stand-in for the product's own code: the request message AdInstanceDeactivateRequestMessage of the Community Advertising service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the ad instances of the ids.</summary>
    [MessageContract]
    public class AdInstanceDeactivateRequestMessage : RequestMessageDataContract
    {
        public AdInstanceDeactivateRequestMessage()
        {
        }

        public AdInstanceDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord AdInstancesToDeactivate { get; set; }
    }
}
