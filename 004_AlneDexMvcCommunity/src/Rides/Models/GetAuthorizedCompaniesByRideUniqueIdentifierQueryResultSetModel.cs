/*
 * Concrete authorized-companies result row. Its constructor runs the generated base, which creates
 * the id, code and name nodes.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
	[Serializable]
	public class GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel : GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelGenerated
	{
		public GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel()
			: base()
		{
		}
	}
}
