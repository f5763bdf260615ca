// Stand-in for the product's own code: the request message AdZoneActivateRequestMessage of the Community Advertising service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the ad zones of the ids.</summary>
    [MessageContract]
    public class AdZoneActivateRequestMessage : RequestMessageDataContract
    {
        public AdZoneActivateRequestMessage()
        {
        }

        public AdZoneActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord AdZonesToActivate { get; set; }
    }
}
