/*
 * Collection of ride ordering nodes, each holding a nullable ordering enum value. It declares only
 * a parameterless constructor and inherits everything else from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.Mvc.Community.Rides.Models
{
	[Serializable]
	public class GetRidesByPublicOperationCodeOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetRidesByPublicOperationCodeOrderParamValueNode, GetRidesByPublicOperationCodeOrderParamDataContract?>
	{
		public GetRidesByPublicOperationCodeOrderParamValueNodeCollection() 
			: base() 
		{
		}
	}
}
