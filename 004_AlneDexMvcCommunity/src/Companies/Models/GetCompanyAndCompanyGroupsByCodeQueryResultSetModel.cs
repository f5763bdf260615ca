/*
 * Concrete serializable company-and-groups result model; it adds nothing and inherits the six
 * generated nodes.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompanyAndCompanyGroupsByCodeQueryResultSetModel : GetCompanyAndCompanyGroupsByCodeQueryResultSetModelGenerated
	{
	}
}
