/*
 * Concrete portal lookup model whose only constructor forwards both nullable settings to the base,
 * so callers must supply them, with null allowed.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable()]
	public partial class PortalLookupModel : PortalLookupModelGenerated
	{
		public PortalLookupModel(PortalLookupInitActionEnum? initAction, PortalLookupPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
	}
}
