// Stand-in for the product's own code: a node of the model tree holding a list of ProcedureReplySearchExternalProposalsQueryResultSetModel nodes.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureReplySearchExternalProposalsQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<ProcedureReplySearchExternalProposalsQueryResultSetModelValueNode, ProcedureReplySearchExternalProposalsQueryResultSetModel>
    {
    }
}
