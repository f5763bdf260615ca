// Stand-in for the product's own contracts (no part ships them): the enumeration RedirectionScopeTypeDataContract (the values the screens use).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>Where a page redirection applies.</summary>
    [DataContract]
    public enum RedirectionScopeTypeDataContract
    {
        [EnumMember]
        Community
    }
}
