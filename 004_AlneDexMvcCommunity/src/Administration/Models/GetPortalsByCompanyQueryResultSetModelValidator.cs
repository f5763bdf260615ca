/*
 * Concrete validator that the portal-by-company row constructor attaches. It adds no rules, so
 * validation reduces to the generated OnValidate, which always returns true.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation.ObjectModelValidation;
using Fenlalio.CommonLibrary.MvcLib.Validation.NodeValidation;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable]
	public class GetPortalsByCompanyQueryResultSetModelValidator : AlneDex.Mvc.Community.Administration.Models.Generated.GetPortalsByCompanyQueryResultSetModelValidatorGenerated {



		public GetPortalsByCompanyQueryResultSetModelValidator() : base() {
		}


    }

}
