/*
 * Concrete collection of billable BTM query result rows, with all behavior in its generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Common.Models
{
	[Serializable]
	public class BTMGetBillableBTMsQueryResultSetModelCollection : Generated.BTMGetBillableBTMsQueryResultSetModelCollectionGenerated
	{		
		public BTMGetBillableBTMsQueryResultSetModelCollection() : base() { }	    
	}
}
