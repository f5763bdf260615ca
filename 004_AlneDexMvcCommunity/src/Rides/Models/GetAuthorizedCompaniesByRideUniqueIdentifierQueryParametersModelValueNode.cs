/*
 * Concrete value node that wraps a ride-company query parameter model. Both constructors forward
 * to the generated base, either without a model or with the given one.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
	[Serializable]
	public class GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNode : GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNodeGenerated
	{
		public GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNode()
			: base()
		{
		}
		
		public GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNode(GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel value)
			: base(value)
		{
		}
	}
}
