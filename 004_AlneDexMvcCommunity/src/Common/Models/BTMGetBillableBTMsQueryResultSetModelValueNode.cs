/*
 * Value node wrapping one billable BTM query result row model, created either empty or around a
 * given row instance.
 */
using System;
namespace AlneDex.Mvc.Community.Common.Models
{
	[Serializable]
	public class BTMGetBillableBTMsQueryResultSetModelValueNode : Generated.BTMGetBillableBTMsQueryResultSetModelValueNodeGenerated
	{
	    public BTMGetBillableBTMsQueryResultSetModelValueNode() : base() { }        
	    public BTMGetBillableBTMsQueryResultSetModelValueNode(BTMGetBillableBTMsQueryResultSetModel value) : base(value){ }
	}
	
	
}
