/*
 * Concrete value node for the not-registered result model; both constructors pass straight through
 * to the generated base, with or without a model.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompaniesNotRegisteredQueryResultSetModelValueNode : GetCompaniesNotRegisteredQueryResultSetModelValueNodeGenerated
	{
		public GetCompaniesNotRegisteredQueryResultSetModelValueNode() : base()
		{
		}

		public GetCompaniesNotRegisteredQueryResultSetModelValueNode(GetCompaniesNotRegisteredQueryResultSetModel value) : base(value)
		{
		}
	}
}
