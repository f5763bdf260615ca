/*
 * Abstract, serializable validator for the bulk action model; OnValidate starts with valid set to
 * true, applies no checks and returns true for every node.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class TSAProviderManagementBulkActionModelValidatorGenerated: NodeValidator<TSAProviderManagementBulkActionModel>
	{
		protected override bool OnValidate(TSAProviderManagementBulkActionModel node)
		{
			bool valid = true;

			return valid;
		}
	}
}
