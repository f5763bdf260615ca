// Stand-in for the product's own code: the request message GetMarketByNameSearchRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Looks for the markets whose name matches a text (the skin edition's market field).</summary>
    [MessageContract]
    public class GetMarketByNameSearchRequestMessage : RequestMessageDataContract
    {
        public GetMarketByNameSearchRequestMessage()
        {
        }

        public GetMarketByNameSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string Name { get; set; }
    }
}
