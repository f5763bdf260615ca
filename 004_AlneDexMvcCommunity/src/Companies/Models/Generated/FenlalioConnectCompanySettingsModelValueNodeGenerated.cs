/*
 * Generated base for the value node that holds one company settings model. Both constructors pass
 * to the library base, and the second one supplies an initial model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class FenlalioConnectCompanySettingsModelValueNodeGenerated : MVCEntityModelValueNodeBase<FenlalioConnectCompanySettingsModel>
	{
		public FenlalioConnectCompanySettingsModelValueNodeGenerated() : base()
		{
		}

		public FenlalioConnectCompanySettingsModelValueNodeGenerated(FenlalioConnectCompanySettingsModel value) : base(value)
		{
		}
	}
}
