/*
 * Generated validation hook for GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModel
 * that applies no rules.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Models;


namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	[Serializable]
	public abstract class GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Administration.Models.GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModel> {

		/// <summary>
		/// Never reads node, so every call returns true for any row, null included, and nothing is
		/// recorded.
		/// </summary>
		protected override bool OnValidate(AlneDex.Mvc.Community.Administration.Models.GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModel node) {

			bool result = true;

			return result;
		}
	}
}
