/*
 * Base value node that wraps one authorized-companies result row. Both constructors go straight to
 * MVCModelValueNodeBase: one passes no row, and the other passes the given row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel>
	{
		public GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}
		public GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel value)
			: base(value)
		{
		}
	}
}
