/*
 * Generated base validator for the search parameters. Its OnValidate declares no checks and
 * returns true for any node, so this layer adds no validation rules of its own.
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
	public abstract class CompanyTypeSearchQueryParametersModelValidatorGenerated : NodeValidator<Models.CompanyTypeSearchQueryParametersModel>
	{
		/// <summary>
		/// Because the result is fixed, the index range and the order name are not checked here.
		/// </summary>
		protected override bool OnValidate(Models.CompanyTypeSearchQueryParametersModel node)
		{
			bool ret = true;
			return ret;
		}
		#region Constructors
		protected CompanyTypeSearchQueryParametersModelValidatorGenerated()
		{

		}
		#endregion
	}
}
