/*
 * Generated base that ties a collection node to company settings value nodes and their model type;
 * it declares no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class FenlalioConnectCompanySettingsModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FenlalioConnectCompanySettingsModelValueNode, FenlalioConnectCompanySettingsModel>
	{
	}
}
