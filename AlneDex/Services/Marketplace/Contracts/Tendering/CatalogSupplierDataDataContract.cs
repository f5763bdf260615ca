// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.CatalogSupplierDataDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The catalog supplier data on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CatalogSupplierDataDataContract
    {
        [DataMember]
        public long? SupplierPartyId { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<LotDataContract> LotsDataSource { get; set; }

        // The ids of the catalogue's lots the supplier supplies.
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> LotsIds { get; set; }

        // The supplier's company code (part 024's qualified entity dialog leaves listed companies out of its search by it).
        [DataMember]
        public string CompanyCode { get; set; }
    }
}
