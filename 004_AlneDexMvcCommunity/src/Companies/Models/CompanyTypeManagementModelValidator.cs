/*
 * Concrete validator that CompanyTypeManagementModelGenerated creates in its constructor; it adds
 * no rules, so any checking comes from its base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Definition for CompanyTypeManagementModelValidator
	/// <see cref="CompanyTypeManagementModel"/>
	/// </summary>
	[Serializable]
	public class CompanyTypeManagementModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeManagementModelValidatorGenerated
	{
		public CompanyTypeManagementModelValidator() : base()
		{
		}
	}
}
