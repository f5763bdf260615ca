/*
 * Generated base for the search parameter value node. It is built on MVCModelValueNodeBase, the
 * non-entity base, unlike the scope node. Its two public constructors forward either no value or
 * the given model to that base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SSO.STS.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyTypeSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CompanyTypeSearchQueryParametersModel>
	{
		#region Constructors

		public CompanyTypeSearchQueryParametersModelValueNodeGenerated() : base()
		{

		}

		public CompanyTypeSearchQueryParametersModelValueNodeGenerated(CompanyTypeSearchQueryParametersModel value) : base(value)
		{

		}

		#endregion
	}
}
