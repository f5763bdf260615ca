// Stand-in for the product's own code: the request message AdZoneDeactivateRequestMessage of the Community Advertising service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the ad zones of the ids.</summary>
    [MessageContract]
    public class AdZoneDeactivateRequestMessage : RequestMessageDataContract
    {
        public AdZoneDeactivateRequestMessage()
        {
        }

        public AdZoneDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord AdZonesToDeactivate { get; set; }
    }
}
