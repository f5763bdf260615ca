/*
 * Concrete validator for CompanyTypeSearchQueryParametersModel, set by the generated model's
 * constructor. The OnValidate of its generated base accepts every node, and this class only
 * supplies a parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SSO.STS.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public partial class CompanyTypeSearchQueryParametersModelValidator : Generated.CompanyTypeSearchQueryParametersModelValidatorGenerated
	{
		#region Constructors

		public CompanyTypeSearchQueryParametersModelValidator() : base()
		{
		}

		#endregion
	}
}
