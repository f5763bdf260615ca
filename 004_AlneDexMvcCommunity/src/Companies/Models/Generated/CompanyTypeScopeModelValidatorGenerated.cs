/*
 * Generated base validator for the scope model. Its OnValidate declares no rules and returns true
 * for every node, so this layer adds no checks of its own.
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
	public abstract class CompanyTypeScopeModelValidatorGenerated : NodeValidator<Models.CompanyTypeScopeModel>
	{
		/// <summary>
		/// The result is fixed at true, so no scope or activation value is rejected at this level.
		/// </summary>
		protected override bool OnValidate(Models.CompanyTypeScopeModel node)
		{
			bool ret = true;
			return ret;
		}
		#region Constructors
		protected CompanyTypeScopeModelValidatorGenerated()
		{

		}
		#endregion
	}
}
