/*
 * Concrete value node holding a collection of timestamp-balance model value nodes. Its only
 * constructor is parameterless and adds nothing beyond the generated base.
 */
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
	public class ProcedureReplyTimestampBalanceObjectModelValueNodeCollectionValueNode : ProcedureReplyTimestampBalanceObjectModelValueNodeCollectionValueNodeGenerated
	{
        public ProcedureReplyTimestampBalanceObjectModelValueNodeCollectionValueNode()
        {
        }
	}
}
