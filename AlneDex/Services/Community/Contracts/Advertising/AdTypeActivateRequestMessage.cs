// Stand-in for the product's own code: the request message AdTypeActivateRequestMessage of the Community Advertising service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the ad types of the ids.</summary>
    [MessageContract]
    public class AdTypeActivateRequestMessage : RequestMessageDataContract
    {
        public AdTypeActivateRequestMessage()
        {
        }

        public AdTypeActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord AdTypesToActivate { get; set; }
    }
}
