/*
 * Concrete serializable type over the generated company-and-groups value-node pairing, adding no
 * members.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNode : GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
}
