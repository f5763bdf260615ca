/*
 * Concrete ride-company query parameter model. Its constructor calls the generated base, which
 * builds the four child nodes and the validator.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
	[Serializable]
	public class GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel : GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelGenerated
	{
		public GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel()
			: base()
		{
		}
	}
}
