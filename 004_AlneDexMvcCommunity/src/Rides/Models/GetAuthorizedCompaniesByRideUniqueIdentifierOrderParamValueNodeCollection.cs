/*
 * Collection of ride-company ordering nodes, each holding a nullable ordering enum value. The
 * class adds only a parameterless constructor; storage and access come from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.Mvc.Community.Rides.Models
{
	[Serializable]
	public class GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode, GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract?>
	{
		public GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNodeCollection() 
			: base() 
		{
		}
	}
}
