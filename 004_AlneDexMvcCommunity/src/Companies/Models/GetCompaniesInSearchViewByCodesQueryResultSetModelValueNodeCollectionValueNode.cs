/*
 * Concrete serializable type over the generated search-view value-node pairing, adding no members.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeCollectionValueNode : GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
}
