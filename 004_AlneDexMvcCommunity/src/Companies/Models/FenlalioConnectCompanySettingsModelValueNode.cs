/*
 * Concrete value node that wraps one company settings model. Both constructors pass straight to
 * the generated base, and the second one supplies an initial model.
 */
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class FenlalioConnectCompanySettingsModelValueNode : Generated.FenlalioConnectCompanySettingsModelValueNodeGenerated
	{
		public FenlalioConnectCompanySettingsModelValueNode() : base()
		{
		}

		public FenlalioConnectCompanySettingsModelValueNode(FenlalioConnectCompanySettingsModel value) : base(value)
		{
		}
	}
}
