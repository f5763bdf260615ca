// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListItemNonComplianceDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure bidders replies list item non compliance on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureBiddersRepliesListItemNonComplianceDataContract
    {
    }
}
