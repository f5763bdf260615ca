// Stand-in for the product's own code: the response message MarketGetByIdResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The market of the id asked for.</summary>
    [MessageContract]
    public class MarketGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public MarketDataContract QueryResult { get; set; }
    }
}
