/*
 * Base validator for one authorized-companies result row. OnValidate returns true for every node,
 * so this layer adds no rule that could reject a row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel>
	{
		protected override bool OnValidate(GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel node)
		{
			var result = true;
			return result;
		}
	}
}
