// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The orders of the publicity amendments search (the values the screens name).</summary>
    [DataContract]
    public enum PublicityAmendmentSearchOrderParamDataContract
    {
        [EnumMember]
        None,
        [EnumMember]
        Name,
        [EnumMember]
        ActivationDate,
        [EnumMember]
        ExpirationDate,
        [EnumMember]
        ActivationState,
        [EnumMember]
        CreationDateDesc,
        [EnumMember]
        LastModifiedDateDesc
    }
}
