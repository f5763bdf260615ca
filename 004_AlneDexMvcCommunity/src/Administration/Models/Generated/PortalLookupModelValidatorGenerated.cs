/*
 * Validation hook for the portal lookup model that passes every node: valid starts true and is
 * returned as is, without reading the node.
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
	public abstract partial class PortalLookupModelValidatorGenerated : NodeValidator<PortalLookupModel>
	{
		protected override bool OnValidate(PortalLookupModel node)
		{
			bool valid = true;
			
			return valid;
		}
	}
}
