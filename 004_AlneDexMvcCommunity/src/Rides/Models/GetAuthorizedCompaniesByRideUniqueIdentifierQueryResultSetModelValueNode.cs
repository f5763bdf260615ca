/*
 * Concrete value node that wraps one authorized-companies result row. Both constructors forward to
 * the generated base, with no row or with the given row.
 */
using System;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
	[Serializable]
	public class GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode : GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNodeGenerated
	{
		public GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode()
			: base()
		{
		}
		
		public GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode(GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel value)
			: base(value)
		{
		}
	}
}
