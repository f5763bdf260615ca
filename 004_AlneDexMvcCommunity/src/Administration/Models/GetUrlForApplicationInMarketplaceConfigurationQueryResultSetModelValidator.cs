/*
 * Concrete validator that the application-URL row constructor attaches. It adds no rules, so the
 * generated OnValidate returns true for every row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation.ObjectModelValidation;
using Fenlalio.CommonLibrary.MvcLib.Validation.NodeValidation;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable]
	public class GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModelValidator : AlneDex.Mvc.Community.Administration.Models.Generated.GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModelValidatorGenerated {



		public GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModelValidator() : base() {
		}


    }

}
