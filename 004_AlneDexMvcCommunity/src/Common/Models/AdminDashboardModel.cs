/*
 * Concrete admin dashboard model that passes its optional start action and perspective straight to
 * its generated base.
 */
using System;
namespace AlneDex.Mvc.Community.Common.Models
{
	[Serializable]
	public class AdminDashboardModel : Generated.AdminDashboardModelGenerated
	{
	    public AdminDashboardModel(System.Nullable<AdminDashboardInitActionEnum> initAction, System.Nullable<AdminDashboardPerspectiveEnum> initPerspective) : base(initAction, initPerspective) { }	    
	}
}
