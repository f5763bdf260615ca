/*
 * Concrete skin-id row that adds nothing, so its Id node and validator are set up by the generated
 * base constructor.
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
	public class GetSkinIdByCodeQueryResultSetModel : AlneDex.Mvc.Community.Administration.Models.Generated.GetSkinIdByCodeQueryResultSetModelGenerated{




		public GetSkinIdByCodeQueryResultSetModel() : base() {}



	}

}
