/*
 * Abstract serializable value node wrapping a single RideModel; the parameterless constructor
 * leaves it empty and the other passes the given model to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Rides.Models;
namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class RideModelValueNodeGenerated : MVCEntityModelValueNodeBase<RideModel>
	{
		public RideModelValueNodeGenerated()
		{
		}
		public RideModelValueNodeGenerated(RideModel value) : base(value)
		{
		}
	}
}
