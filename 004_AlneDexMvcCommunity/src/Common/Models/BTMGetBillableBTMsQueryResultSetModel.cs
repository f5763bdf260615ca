/*
 * Concrete row model for the billable BTM query result, holding empty BTMId and BTMName nodes.
 */
using System;
namespace AlneDex.Mvc.Community.Common.Models
{
	[Serializable]
	public class BTMGetBillableBTMsQueryResultSetModel : Generated.BTMGetBillableBTMsQueryResultSetModelGenerated
	{
	    public BTMGetBillableBTMsQueryResultSetModel() : base() { }	    
	}
}
