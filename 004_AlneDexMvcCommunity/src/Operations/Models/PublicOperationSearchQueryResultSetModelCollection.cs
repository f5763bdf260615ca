/*
 * Concrete collection type for search result row model nodes, adding nothing to its generated
 * base.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
	using System;
	using AlneDex.Mvc.Community.Operations.Models.Generated;
	
	[Serializable]
	public class PublicOperationSearchQueryResultSetModelCollection : PublicOperationSearchQueryResultSetModelCollectionGenerated
	{
	}
}
