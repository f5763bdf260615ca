/*
 * Concrete value node for an active portals result row; both constructors are repeated here
 * because C# does not inherit constructors, and each passes straight to the base.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable()]
	public partial class PortalGetActivePortalsQueryResultSetModelValueNode : PortalGetActivePortalsQueryResultSetModelValueNodeGenerated
	{
		public PortalGetActivePortalsQueryResultSetModelValueNode() : base() {}
		
		public PortalGetActivePortalsQueryResultSetModelValueNode(PortalGetActivePortalsQueryResultSetModel value) : base(value) {}
	}
}
