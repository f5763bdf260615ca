/*
 * Abstract serializable base for a collection node of RideRequestsModelValueNode items over
 * RideRequestsModel, with only a protected empty constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Community.Rides.Models.Generated;
namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class RideRequestsModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<RideRequestsModelValueNode, RideRequestsModel>
	{
		protected RideRequestsModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
