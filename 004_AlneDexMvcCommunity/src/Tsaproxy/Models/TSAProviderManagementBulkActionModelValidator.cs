/*
 * Concrete bulk action validator whose inherited OnValidate returns true for every node.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	[Serializable]
	public class TSAProviderManagementBulkActionModelValidator : TSAProviderManagementBulkActionModelValidatorGenerated
	{
	}
}
