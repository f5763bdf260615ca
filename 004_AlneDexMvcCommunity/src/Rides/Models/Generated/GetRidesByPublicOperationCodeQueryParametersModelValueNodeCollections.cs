/*
 * Declares two empty abstract bases for collections of the ride query parameter model. One uses
 * NodeBase over the model, and the other pairs the model's value node with the model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class GetRidesByPublicOperationCodeQueryParametersModelCollectionGenerated : NodeBase<GetRidesByPublicOperationCodeQueryParametersModel>
	{
	}
	
	[Serializable]
	public abstract class GetRidesByPublicOperationCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetRidesByPublicOperationCodeQueryParametersModelValueNode, GetRidesByPublicOperationCodeQueryParametersModel>
	{
	}
}
