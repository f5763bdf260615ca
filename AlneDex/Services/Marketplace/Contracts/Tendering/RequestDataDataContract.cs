// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.RequestDataDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The request data on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RequestDataDataContract
    {
        // The request data's totals as the service answers them (its existing ones: part 024's request settings dialog of an amendment
        // reads the first one's ceiling price total).
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CUDListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTotalValuesDataContract, AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTotalValuesDataContract> TotalValues { get; set; }
    }
}
