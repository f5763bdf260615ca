/*
 * Base validator for the ride-company query parameters. OnValidate returns true for any node, so
 * this layer rejects nothing, and the concrete subclass inherits that result.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel>
	{
		protected override bool OnValidate(GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel node)
		{
			var result = true;
			return result;
		}
	}
}
