/*
 * Base value node that wraps one ride-company query parameter model. There are two constructors:
 * one passes no model, and the other hands the given model to MVCModelValueNodeBase unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel>
	{
		public GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNodeGenerated()
			: base()
		{
		}
		public GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNodeGenerated(GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel value)
			: base(value)
		{
		}
	}
}
