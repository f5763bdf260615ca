// Stand-in for the product's own code: the request message TSAProviderActivateRequestMessage of the Community Tsaproxy service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the TSA providers of the ids.</summary>
    [MessageContract]
    public class TSAProviderActivateRequestMessage : RequestMessageDataContract
    {
        public TSAProviderActivateRequestMessage()
        {
        }

        public TSAProviderActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord TSAProvidersToActivate { get; set; }
    }
}
