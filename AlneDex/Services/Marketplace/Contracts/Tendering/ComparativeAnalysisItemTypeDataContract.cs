// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisItemTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>What a comparative analysis item selects: a supplier's whole reply, its reply to a lot, ...</summary>
    [DataContract]
    public enum ComparativeAnalysisItemTypeDataContract
    {
        [EnumMember]
        Supplier,
        [EnumMember]
        SupplierWithLot,
        // Named by part 024's award edit.
        [EnumMember]
        ProposedItem,
        [EnumMember]
        DisabledRow
    }
}
