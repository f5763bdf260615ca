/*
 * Wraps a portal lookup model as a value node so it can live in node trees and collections; both
 * constructors defer entirely to the base.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{ 
    [Serializable()]
	public abstract partial class PortalLookupModelValueNodeGenerated : MVCModelValueNodeBase<PortalLookupModel>
	{
		#region Constructors
		
		public PortalLookupModelValueNodeGenerated() : base() {}
		
		public PortalLookupModelValueNodeGenerated(PortalLookupModel value) : base(value) {}
		#endregion		
	}
}
