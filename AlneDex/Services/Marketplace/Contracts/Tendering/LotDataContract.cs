// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The lot on the wire.</summary>
    [Serializable]
    [DataContract]
    public class LotDataContract
    {
        [DataMember]
        public string Identifier { get; set; }

        // The lot's id and base price (part 024's procedure edit takes the refreshed lots' base prices by their ids).
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public decimal? BasePrice { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public LotContentTypeDataContract? ContentType { get; set; }

        [DataMember]
        public bool? IsCategoryInherited { get; set; }

        [DataMember]
        public long? CategoryId { get; set; }

        [DataMember]
        public string SelectedMainCategory { get; set; }

        [DataMember]
        public bool? LotReplied { get; set; }

        [DataMember]
        public bool? LimitRepliesToSmallCompanies { get; set; }
    }
}
