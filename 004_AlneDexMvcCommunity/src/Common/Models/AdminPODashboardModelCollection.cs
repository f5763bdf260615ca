/*
 * Concrete collection of admin PO dashboard models, with all behavior in its generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Common.Models
{
	[Serializable]
	public class AdminPODashboardModelCollection : Generated.AdminPODashboardModelCollectionGenerated
	{		
		public AdminPODashboardModelCollection() : base() { }	    
	}
}
