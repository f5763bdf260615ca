/*
 * Concrete collection value node holding billable BTM result row value nodes, with all behavior in
 * its generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Common.Models
{
	[Serializable]
	public class BTMGetBillableBTMsQueryResultSetModelValueNodeCollectionValueNode : Generated.BTMGetBillableBTMsQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	    public BTMGetBillableBTMsQueryResultSetModelValueNodeCollectionValueNode() : base() { }        
	}
}
