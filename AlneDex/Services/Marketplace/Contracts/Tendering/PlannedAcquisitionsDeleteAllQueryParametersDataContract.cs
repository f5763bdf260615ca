// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.PlannedAcquisitionsDeleteAllQueryParametersDataContract (part 024's procedure edit uses it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier whose planned acquisitions are all removed, but for the excluded ones.</summary>
    [Serializable]
    [DataContract]
    public class PlannedAcquisitionsDeleteAllQueryParametersDataContract
    {
        [DataMember]
        public long BuyerDossierId { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord ExcludedList { get; set; }
    }
}
