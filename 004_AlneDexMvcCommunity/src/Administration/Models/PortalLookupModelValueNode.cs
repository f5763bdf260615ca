/*
 * Concrete value node for a portal lookup model, redeclaring the empty and model-taking
 * constructors and forwarding both to the base.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable()]
	public partial class PortalLookupModelValueNode : PortalLookupModelValueNodeGenerated
	{
		public PortalLookupModelValueNode() : base() {}
		
		public PortalLookupModelValueNode(PortalLookupModel value) : base(value) {}
	}
}
