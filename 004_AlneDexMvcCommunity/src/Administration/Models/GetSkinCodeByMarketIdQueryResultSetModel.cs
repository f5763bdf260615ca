/*
 * Concrete skin-code row that adds nothing, so the SkinCode node and its validator are set up by
 * the generated base constructor.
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
	public class GetSkinCodeByMarketIdQueryResultSetModel : AlneDex.Mvc.Community.Administration.Models.Generated.GetSkinCodeByMarketIdQueryResultSetModelGenerated{




		public GetSkinCodeByMarketIdQueryResultSetModel() : base() {}



	}

}
