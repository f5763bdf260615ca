/*
 * Concrete validator for skin-code rows with no added rules; its generated OnValidate returns true
 * for every row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable]
	public class GetSkinCodeByMarketIdQueryResultSetModelValidator : AlneDex.Mvc.Community.Administration.Models.Generated.GetSkinCodeByMarketIdQueryResultSetModelValidatorGenerated {



		public GetSkinCodeByMarketIdQueryResultSetModelValidator() : base() {
		}


    }

}
