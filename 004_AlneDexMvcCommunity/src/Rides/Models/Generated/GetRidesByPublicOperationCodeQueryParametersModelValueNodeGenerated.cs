/*
 * Base value node that wraps one ride query parameter model. Its two constructors pass either
 * nothing or the given model to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class GetRidesByPublicOperationCodeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetRidesByPublicOperationCodeQueryParametersModel>
	{
		public GetRidesByPublicOperationCodeQueryParametersModelValueNodeGenerated()
			: base()
		{
		}
		public GetRidesByPublicOperationCodeQueryParametersModelValueNodeGenerated(GetRidesByPublicOperationCodeQueryParametersModel value)
			: base(value)
		{
		}
	}
}
