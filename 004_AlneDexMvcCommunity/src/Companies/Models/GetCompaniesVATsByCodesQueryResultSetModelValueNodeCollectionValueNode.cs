/*
 * Concrete serializable type over the generated VATs-by-codes value-node pairing, adding no
 * members.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompaniesVATsByCodesQueryResultSetModelValueNodeCollectionValueNode : GetCompaniesVATsByCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
}
