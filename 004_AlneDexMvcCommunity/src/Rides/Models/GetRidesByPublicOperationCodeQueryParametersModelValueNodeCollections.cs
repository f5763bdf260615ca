/*
 * Concrete collection types for ride query parameter models. They add no members beyond a
 * parameterless constructor on the first, and all behavior comes from the generated bases.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
	[Serializable]
	public class GetRidesByPublicOperationCodeQueryParametersModelCollection : GetRidesByPublicOperationCodeQueryParametersModelCollectionGenerated
	{
		public GetRidesByPublicOperationCodeQueryParametersModelCollection()
			: base()
		{
		}
	}
	
	[Serializable]
	public class GetRidesByPublicOperationCodeQueryParametersModelValueNodeCollectionValueNode : GetRidesByPublicOperationCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}
}
