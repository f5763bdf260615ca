/*
 * Concrete terms-of-use row that adds nothing, so the Id, Name, Target and UniqueIdentifier nodes
 * and the validator come from the generated base constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable]
	public class GetTermsOfUseByNameQueryResultSetModel : AlneDex.Mvc.Community.Administration.Models.Generated.GetTermsOfUseByNameQueryResultSetModelGenerated{




		public GetTermsOfUseByNameQueryResultSetModel() : base() {}



	}

}
