// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The orders of the page redirections search (the values the management screen names).</summary>
    [DataContract]
    public enum SearchOrderParamDataContract
    {
        [EnumMember]
        RelevanceDesc,
        [EnumMember]
        LasModifiedDateDesc,
        [EnumMember]
        IdAsc,
        [EnumMember]
        IdDesc,
        [EnumMember]
        TitleAsc,
        [EnumMember]
        TitleDesc,
        [EnumMember]
        ActiveFromAsc,
        [EnumMember]
        ActiveFromDesc,
        [EnumMember]
        ActiveUntilAsc,
        [EnumMember]
        ActiveUntilDesc,
        [EnumMember]
        StatusAsc,
        [EnumMember]
        StatusDesc
    }
}
