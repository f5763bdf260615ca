/*
 * Concrete collection value node holding admin PO dashboard model value nodes, with all behavior
 * in its generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Common.Models
{
	[Serializable]
	public class AdminPODashboardModelValueNodeCollectionValueNode : Generated.AdminPODashboardModelValueNodeCollectionValueNodeGenerated
	{
	    public AdminPODashboardModelValueNodeCollectionValueNode() : base() { }        
	}
}
