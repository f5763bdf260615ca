/*
 * Concrete collection of admin dashboard models, with all behavior in its generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Common.Models
{
	[Serializable]
	public class AdminDashboardModelCollection : Generated.AdminDashboardModelCollectionGenerated
	{		
		public AdminDashboardModelCollection() : base() { }	    
	}
}
