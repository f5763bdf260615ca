/*
 * Declares two empty abstract bases for collections of authorized-companies result rows. One
 * builds on NodeBase over the row model, and the other pairs the row's value node with the row
 * model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel>
	{
	}
	
	[Serializable]
	public abstract class GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode, GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel>
	{
	}
}
