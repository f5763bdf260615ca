/*
 * Value node wrapping an admin dashboard model, created either empty or around a given model
 * instance.
 */
using System;
namespace AlneDex.Mvc.Community.Common.Models
{
	[Serializable]
	public class AdminDashboardModelValueNode : Generated.AdminDashboardModelValueNodeGenerated
	{
	    public AdminDashboardModelValueNode() : base() { }        
	    public AdminDashboardModelValueNode(AdminDashboardModel value) : base(value){ }
	}
	
	
}
