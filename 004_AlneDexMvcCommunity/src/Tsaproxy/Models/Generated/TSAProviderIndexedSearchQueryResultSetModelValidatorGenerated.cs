/*
 * Abstract, serializable validator for the result-set model; OnValidate starts with valid set to
 * true, applies no checks and therefore returns true for every node.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class TSAProviderIndexedSearchQueryResultSetModelValidatorGenerated: NodeValidator<TSAProviderIndexedSearchQueryResultSetModel>
	{
		protected override bool OnValidate(TSAProviderIndexedSearchQueryResultSetModel node)
		{
			bool valid = true;

			return valid;
		}
	}
}
