/*
 * Declares two empty abstract bases for collections of the ride-company query parameter model. One
 * builds on NodeBase over the model, and the other pairs the model's value node with the model.
 * Subclasses get all their behavior from these bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel>
	{
	}
	
	[Serializable]
	public abstract class GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNode, GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel>
	{
	}
}
