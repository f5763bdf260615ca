// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.DocumentPlaceTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>What a document group's place holds (part 024's reply envelope places an uploaded document).</summary>
    [DataContract]
    public enum DocumentPlaceTypeDataContract
    {
        [EnumMember]
        Document
    }
}
