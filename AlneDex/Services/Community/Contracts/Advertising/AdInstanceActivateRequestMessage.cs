// Stand-in for the product's own code: the request message AdInstanceActivateRequestMessage of the Community Advertising service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the ad instances of the ids.</summary>
    [MessageContract]
    public class AdInstanceActivateRequestMessage : RequestMessageDataContract
    {
        public AdInstanceActivateRequestMessage()
        {
        }

        public AdInstanceActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord AdInstancesToActivate { get; set; }
    }
}
