// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetAvailableBuyerCatalogLotsByRequestQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get available buyer catalog lots by request query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetAvailableBuyerCatalogLotsByRequestQueryResultSetDataContract
    {
        [DataMember]
        public string LotIdentifier { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
