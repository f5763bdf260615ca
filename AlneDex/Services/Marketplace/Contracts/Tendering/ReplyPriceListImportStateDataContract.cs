// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ReplyPriceListImportStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The state of the import of a reply's price list (part 024's procedure reply edit reads it).</summary>
    [DataContract]
    public enum ReplyPriceListImportStateDataContract
    {
        [EnumMember]
        Ongoing,
        [EnumMember]
        IMPORTING,
        [EnumMember]
        IMPORT_ERR
    }
}
