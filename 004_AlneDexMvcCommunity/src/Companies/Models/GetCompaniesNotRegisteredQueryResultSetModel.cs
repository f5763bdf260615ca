/*
 * Concrete serializable not-registered result model; it adds nothing and inherits the generated
 * Code node.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompaniesNotRegisteredQueryResultSetModel : GetCompaniesNotRegisteredQueryResultSetModelGenerated
	{
	}
}
