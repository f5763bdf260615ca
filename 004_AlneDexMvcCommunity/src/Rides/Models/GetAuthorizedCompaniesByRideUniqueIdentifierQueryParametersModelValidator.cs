/*
 * Concrete validator for the ride-company query parameters. It adds nothing, so any model passes
 * its OnValidate check.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace AlneDex.Mvc.Community.Rides.Models
{
	[Serializable]
	public class GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValidator : GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValidatorGenerated
	{
	}
}
