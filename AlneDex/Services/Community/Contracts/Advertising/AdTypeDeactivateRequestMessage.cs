// Stand-in for the product's own code: the request message AdTypeDeactivateRequestMessage of the Community Advertising service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the ad types of the ids.</summary>
    [MessageContract]
    public class AdTypeDeactivateRequestMessage : RequestMessageDataContract
    {
        public AdTypeDeactivateRequestMessage()
        {
        }

        public AdTypeDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord AdTypesToDeactivate { get; set; }
    }
}
