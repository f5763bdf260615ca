/*
 * Concrete validator for terms-of-use rows with no added rules; the generated OnValidate returns
 * true for every row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable]
	public class GetTermsOfUseByNameQueryResultSetModelValidator : AlneDex.Mvc.Community.Administration.Models.Generated.GetTermsOfUseByNameQueryResultSetModelValidatorGenerated {



		public GetTermsOfUseByNameQueryResultSetModelValidator() : base() {
		}


    }

}
