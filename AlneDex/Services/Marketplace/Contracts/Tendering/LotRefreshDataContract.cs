// Stand-in for the product's own contracts (no part ships them): a lot's refreshed data (its prices), as the procedure edit's model
// takes it to update the lot of the same identifier in place.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public class LotRefreshDataContract
    {
        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public decimal? BasePrice { get; set; }

        [DataMember]
        public decimal? MinPrice { get; set; }
    }
}
