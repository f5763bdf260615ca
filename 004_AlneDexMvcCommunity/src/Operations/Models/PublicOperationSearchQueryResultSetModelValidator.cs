/*
 * Concrete validator for search result row models; it adds no rules to its generated base.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
	using System;
	using AlneDex.Mvc.Community.Operations.Models.Generated;
	
	[Serializable]
	public class PublicOperationSearchQueryResultSetModelValidator : PublicOperationSearchQueryResultSetModelValidatorGenerated 
	{
	}
}
