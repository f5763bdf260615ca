/*
 * Concrete validator for the company settings model; it adds nothing to its generated base
 * validator.
 */
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class FenlalioConnectCompanySettingsModelValidator : Generated.FenlalioConnectCompanySettingsModelValidatorGenerated
	{
		public FenlalioConnectCompanySettingsModelValidator() : base()
		{
		}
	}
}
