// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogByPPIQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer catalog by ppi query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerCatalogByPPIQueryResultSetDataContract
    {
        // The members part 024's buyer work area grids show (the catalogues widget).
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string CatalogTitle { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public string ActivationState { get; set; }
    }
}
