/*
 * Base validator for the ride query parameters. OnValidate returns true for any model, so nothing
 * is rejected at this level.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class GetRidesByPublicOperationCodeQueryParametersModelValidatorGenerated : NodeValidator<GetRidesByPublicOperationCodeQueryParametersModel>
	{
		protected override bool OnValidate(GetRidesByPublicOperationCodeQueryParametersModel node)
		{
			var result = true;
			return result;
		}
	}
}
