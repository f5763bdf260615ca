// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.DocumentGroupDetailDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The document group detail on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DocumentGroupDetailDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentGroupPlaceDataContract> Places { get; set; }
    }
}
