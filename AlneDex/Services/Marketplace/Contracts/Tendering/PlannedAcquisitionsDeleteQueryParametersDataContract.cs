// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.PlannedAcquisitionsDeleteQueryParametersDataContract (part 024's procedure edit uses it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier and the ids of its planned acquisitions to remove.</summary>
    [Serializable]
    [DataContract]
    public class PlannedAcquisitionsDeleteQueryParametersDataContract
    {
        [DataMember]
        public long BuyerDossierId { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord ListToDelete { get; set; }
    }
}
