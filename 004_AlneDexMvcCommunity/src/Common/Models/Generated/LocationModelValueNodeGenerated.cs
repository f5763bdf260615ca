/*
 * Wraps a LocationModel as a value node, forwarding both constructors, empty or with an initial
 * model, to MVCEntityModelValueNodeBase.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;


namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[Serializable]
    public abstract class LocationModelValueNodeGenerated : MVCEntityModelValueNodeBase<LocationModel> 
	{
		public LocationModelValueNodeGenerated() : base() {}
		public LocationModelValueNodeGenerated(LocationModel value): base(value) {}
	}
}
