/*
 * Generated base validator for the company settings model. OnValidate checks nothing and returns
 * true, so every model passes unless a subclass overrides it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class FenlalioConnectCompanySettingsModelValidatorGenerated : NodeValidator<FenlalioConnectCompanySettingsModel>
	{
		protected override bool OnValidate(FenlalioConnectCompanySettingsModel node)
		{
			bool isValid = true;

			return isValid;
		}

		protected FenlalioConnectCompanySettingsModelValidatorGenerated()
		{
		}
	}
}
