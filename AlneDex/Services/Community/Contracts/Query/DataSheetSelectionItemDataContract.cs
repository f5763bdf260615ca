// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Query.DataSheetSelectionItemDataContract.
namespace AlneDex.Services.Community.Contracts.Query
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The data sheet selection item on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DataSheetSelectionItemDataContract
    {
        // How the item is chosen, and which outline, business item, line and item type it is (part 024's negotiation request edit).
        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.DataSheet.SelectionTypeDataContract? Type { get; set; }

        [DataMember]
        public long? OutlineId { get; set; }

        [DataMember]
        public long? BusinessItemId { get; set; }

        [DataMember]
        public long? BusinessItemLineId { get; set; }

        [DataMember]
        public string ItemType { get; set; }
    }
}
