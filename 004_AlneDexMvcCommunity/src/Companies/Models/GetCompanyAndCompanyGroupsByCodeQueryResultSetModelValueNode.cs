/*
 * Concrete value node for the company-and-groups result model; its two constructors pass straight
 * through to the generated base, with or without a model value.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNode : GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNodeGenerated
	{
		public GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNode() : base()
		{
		}

		public GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNode(GetCompanyAndCompanyGroupsByCodeQueryResultSetModel value) : base(value)
		{
		}
	}
}
