/*
 * Value node wrapping an admin PO dashboard model, created either empty or around a given model
 * instance.
 */
using System;
namespace AlneDex.Mvc.Community.Common.Models
{
	[Serializable]
	public class AdminPODashboardModelValueNode : Generated.AdminPODashboardModelValueNodeGenerated
	{
	    public AdminPODashboardModelValueNode() : base() { }        
	    public AdminPODashboardModelValueNode(AdminPODashboardModel value) : base(value){ }
	}
	
	
}
