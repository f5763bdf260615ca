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
        LastModifiedDateDesc,
        [EnumMember]
        Name_Asc,
        [EnumMember]
        Name_Desc,
        [EnumMember]
        ActivationDate_Asc,
        [EnumMember]
        ActivationDate_Desc,
        [EnumMember]
        ExpirationDate_Asc,
        [EnumMember]
        ExpirationDate_Desc,
        [EnumMember]
        ActivationState_Asc,
        [EnumMember]
        ActivationState_Desc
    }
}
