/*
 * Concrete validator for GetPortalByMarketplaceConfigurationCodeQueryResultSetModel rows that adds
 * no rules of its own; its public constructor only calls the generated validator base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation.ObjectModelValidation;
using Fenlalio.CommonLibrary.MvcLib.Validation.NodeValidation;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable]
	public class GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValidator : AlneDex.Mvc.Community.Administration.Models.Generated.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValidatorGenerated {



		public GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValidator() : base() {
		}


    }

}
