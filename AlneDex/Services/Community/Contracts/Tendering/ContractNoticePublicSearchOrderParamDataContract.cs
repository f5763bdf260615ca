// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>How the public search of contract notices orders its rows (the contract notice management's folders: none, or the
    /// latest search date first).</summary>
    [DataContract]
    public enum ContractNoticePublicSearchOrderParamDataContract
    {
        [EnumMember]
        None,
        [EnumMember]
        ActualSearchDateDesc
    }
}
