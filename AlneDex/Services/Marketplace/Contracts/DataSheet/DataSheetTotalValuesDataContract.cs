// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTotalValuesDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The data sheet total values on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DataSheetTotalValuesDataContract
    {
        // The total of the ceiling prices (part 024's request settings dialog of an amendment takes the first total's as the base price
        // of a request priced by its price list).
        [DataMember]
        public decimal? CeilingPriceTotal { get; set; }
    }
}
