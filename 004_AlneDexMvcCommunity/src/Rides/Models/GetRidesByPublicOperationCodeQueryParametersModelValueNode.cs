/*
 * Concrete value node that wraps a ride query parameter model. Both constructors forward to the
 * generated base, one with no model and one with the given model.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
	[Serializable]
	public class GetRidesByPublicOperationCodeQueryParametersModelValueNode : GetRidesByPublicOperationCodeQueryParametersModelValueNodeGenerated
	{
		public GetRidesByPublicOperationCodeQueryParametersModelValueNode()
			: base()
		{
		}
		
		public GetRidesByPublicOperationCodeQueryParametersModelValueNode(GetRidesByPublicOperationCodeQueryParametersModel value)
			: base(value)
		{
		}
	}
}
