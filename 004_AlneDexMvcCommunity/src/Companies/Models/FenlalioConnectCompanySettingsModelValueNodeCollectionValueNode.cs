/*
 * Concrete collection node of company settings value nodes, with only a default constructor that
 * forwards to the generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class FenlalioConnectCompanySettingsModelValueNodeCollectionValueNode : Generated.FenlalioConnectCompanySettingsModelValueNodeCollectionValueNodeGenerated
	{
		public FenlalioConnectCompanySettingsModelValueNodeCollectionValueNode() : base()
		{
		}
	}
}
