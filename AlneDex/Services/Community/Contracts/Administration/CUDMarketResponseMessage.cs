// Stand-in for the product's own code: the response message CUDMarketResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The markets created and changed, as stored.</summary>
    [MessageContract]
    public class CUDMarketResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<MarketCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketUpdateDataContract> UpdatedEntities { get; set; }
    }
}
