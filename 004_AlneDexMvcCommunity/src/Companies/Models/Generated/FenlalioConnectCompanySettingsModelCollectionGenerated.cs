/*
 * Abstract generated base that makes the model collection a NodeBase typed over the company
 * settings model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class FenlalioConnectCompanySettingsModelCollectionGenerated : NodeBase<FenlalioConnectCompanySettingsModel>
	{
	}
}
