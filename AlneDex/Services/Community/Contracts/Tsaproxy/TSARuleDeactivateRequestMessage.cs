// Stand-in for the product's own code: the request message TSARuleDeactivateRequestMessage of the Community Tsaproxy service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the TSA rules of the ids.</summary>
    [MessageContract]
    public class TSARuleDeactivateRequestMessage : RequestMessageDataContract
    {
        public TSARuleDeactivateRequestMessage()
        {
        }

        public TSARuleDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord TSARulesToDeactivate { get; set; }
    }
}
