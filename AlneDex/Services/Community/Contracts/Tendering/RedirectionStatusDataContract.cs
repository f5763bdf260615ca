// Stand-in for the product's own contracts (no part ships them): the enumeration RedirectionStatusDataContract (the values the screens use).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The state of a page redirection.</summary>
    [DataContract]
    public enum RedirectionStatusDataContract
    {
        [EnumMember]
        Active,
        [EnumMember]
        Canceled,
        [EnumMember]
        Expired,
        [EnumMember]
        Planned
    }
}
