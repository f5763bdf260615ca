/*
 * Abstract serializable base for a collection node holding RideModelValueNode items over
 * RideModel, adding nothing but a protected empty constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Community.Rides.Models.Generated;
namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class RideModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<RideModelValueNode, RideModel>
	{
		protected RideModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
