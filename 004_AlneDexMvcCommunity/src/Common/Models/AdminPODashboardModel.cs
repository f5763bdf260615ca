/*
 * Concrete admin PO dashboard model that passes its optional start action and perspective straight
 * to its generated base.
 */
using System;
namespace AlneDex.Mvc.Community.Common.Models
{
	[Serializable]
	public class AdminPODashboardModel : Generated.AdminPODashboardModelGenerated
	{
	    public AdminPODashboardModel(System.Nullable<AdminPODashboardInitActionEnum> initAction, System.Nullable<AdminPODashboardPerspectiveEnum> initPerspective) : base(initAction, initPerspective) { }	    
	}
}
