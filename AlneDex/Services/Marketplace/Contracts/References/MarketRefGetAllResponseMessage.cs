// Stand-in for the product's own contracts (no part ships them): every market.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class MarketRefGetAllResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<MarketRefDataContract> QueryResult { get; set; }
    }
}
