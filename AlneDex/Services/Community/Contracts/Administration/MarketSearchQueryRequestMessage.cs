// Stand-in for the product's own code: the request message MarketSearchQueryRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Looks for the markets that match the search parameters.</summary>
    [MessageContract]
    public class MarketSearchQueryRequestMessage : RequestMessageDataContract
    {
        public MarketSearchQueryRequestMessage()
        {
        }

        public MarketSearchQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public MarketSearchQueryQueryParametersDataContract QueryParameters { get; set; }
    }
}
