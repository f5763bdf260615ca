/*
 * Concrete collection types for ride-company query parameter models, one based on NodeBase and one
 * on the value-node collection base. Neither adds members; the first declares only a parameterless
 * constructor.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
	[Serializable]
	public class GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelCollection : GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelCollectionGenerated
	{
		public GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelCollection()
			: base()
		{
		}
	}
	
	[Serializable]
	public class GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}
}
