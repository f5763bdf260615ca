// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.PlaceDocTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The place doc type data contract values.</summary>
    [DataContract]
    public enum PlaceDocTypeDataContract
    {
        [EnumMember]
        AddDocType,
        [EnumMember]
        Contract,
        [EnumMember]
        GeneratedContract,
        [EnumMember]
        LetterOfIntentType,
        [EnumMember]
        Other,
        [EnumMember]
        Proposal,
        [EnumMember]
        SalesContractModification
    }
}
