// Stand-in for the product's own code: the request message MarketGetByIdRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the market of an id.</summary>
    [MessageContract]
    public class MarketGetByIdRequestMessage : RequestMessageDataContract
    {
        public MarketGetByIdRequestMessage()
        {
        }

        public MarketGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
