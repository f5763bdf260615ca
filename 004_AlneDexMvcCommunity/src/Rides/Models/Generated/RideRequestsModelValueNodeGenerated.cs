/*
 * Abstract serializable value node wrapping one RideRequestsModel; the parameterless constructor
 * leaves it empty, the other hands the given model to MVCEntityModelValueNodeBase.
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
	public abstract class RideRequestsModelValueNodeGenerated : MVCEntityModelValueNodeBase<RideRequestsModel>
	{
		public RideRequestsModelValueNodeGenerated()
		{
		}
		public RideRequestsModelValueNodeGenerated(RideRequestsModel value) : base(value)
		{
		}
	}
}
