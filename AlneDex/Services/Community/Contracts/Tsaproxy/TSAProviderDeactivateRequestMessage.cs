// Stand-in for the product's own code: the request message TSAProviderDeactivateRequestMessage of the Community Tsaproxy service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the TSA providers of the ids.</summary>
    [MessageContract]
    public class TSAProviderDeactivateRequestMessage : RequestMessageDataContract
    {
        public TSAProviderDeactivateRequestMessage()
        {
        }

        public TSAProviderDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord TSAProvidersToDeactivate { get; set; }
    }
}
