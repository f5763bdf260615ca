// Stand-in for the product's own code: a node of the model tree holding a ProcedureReplySearchExternalProposalsQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureReplySearchExternalProposalsQueryResultSetModelValueNode : MVCModelValueNodeBase<ProcedureReplySearchExternalProposalsQueryResultSetModel>
    {
        public ProcedureReplySearchExternalProposalsQueryResultSetModelValueNode()
        {
        }

        public ProcedureReplySearchExternalProposalsQueryResultSetModelValueNode(ProcedureReplySearchExternalProposalsQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
