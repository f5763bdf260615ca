/*
 * Concrete ride query parameter model. The generated base constructor builds its five child nodes
 * and the validator.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
	[Serializable]
	public class GetRidesByPublicOperationCodeQueryParametersModel : GetRidesByPublicOperationCodeQueryParametersModelGenerated
	{
		public GetRidesByPublicOperationCodeQueryParametersModel()
			: base()
		{
		}
	}
}
