// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.QualifiedCntAuthDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The qualified cnt auth on the wire.</summary>
    [Serializable]
    [DataContract]
    public class QualifiedCntAuthDataContract
    {
        // The ids of the catalogue's lots the authority may buy from.
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> LotsIds { get; set; }
    }
}
