// Stand-in for the product's own code: the request message TSARuleActivateRequestMessage of the Community Tsaproxy service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the TSA rules of the ids.</summary>
    [MessageContract]
    public class TSARuleActivateRequestMessage : RequestMessageDataContract
    {
        public TSARuleActivateRequestMessage()
        {
        }

        public TSARuleActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord TSARulesToActivate { get; set; }
    }
}
