// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListItemNonComplianceTypeDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The kind of a reply's non-compliance on the wire (the value its callers name).</summary>
    [DataContract]
    public enum ProcedureBiddersRepliesListItemNonComplianceTypeDataContract : int
    {
        [EnumMember] Other,
    }
}
