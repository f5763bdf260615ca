// Stand-in for the product's own contracts (no part ships them): whether a procurement contract is in edition (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class ProcurementContractInEditModeQueryResultSetDataContract
    {
        [DataMember]
        public bool HasContract { get; set; }
    }
}
