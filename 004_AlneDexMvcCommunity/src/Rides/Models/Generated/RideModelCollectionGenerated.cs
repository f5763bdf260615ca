/*
 * Gives RideModel a tree-node base type: an abstract, serializable class over NodeBase<RideModel>
 * with only a protected empty constructor, so subclasses create the instances.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Community.Rides.Models.Generated;
using AlneDex.Mvc.Community.Rides.Models;
namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class RideModelCollectionGenerated : NodeBase<RideModel>
	{
		protected RideModelCollectionGenerated()
		{
		}
	}
}
