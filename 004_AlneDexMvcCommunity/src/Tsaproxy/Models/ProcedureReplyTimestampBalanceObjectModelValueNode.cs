/*
 * Wraps a single timestamp-balance model as a value node. Both constructors only forward to the
 * generated base, and the second passes the supplied model on as the value.
 */
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
	public class ProcedureReplyTimestampBalanceObjectModelValueNode : ProcedureReplyTimestampBalanceObjectModelValueNodeGenerated
	{
        public ProcedureReplyTimestampBalanceObjectModelValueNode()
        {
        }

        public ProcedureReplyTimestampBalanceObjectModelValueNode(ProcedureReplyTimestampBalanceObjectModel value) : base(value)
        {
        }
	}
}
