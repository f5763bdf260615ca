/*
 * Concrete collection value node holding admin dashboard model value nodes, with all behavior in
 * its generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Common.Models
{
	[Serializable]
	public class AdminDashboardModelValueNodeCollectionValueNode : Generated.AdminDashboardModelValueNodeCollectionValueNodeGenerated
	{
	    public AdminDashboardModelValueNodeCollectionValueNode() : base() { }        
	}
}
