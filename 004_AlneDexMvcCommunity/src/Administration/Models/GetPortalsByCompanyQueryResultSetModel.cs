/*
 * Concrete, serializable portal-by-company row that adds nothing, so the Id, Code and Name nodes
 * and the validator all come from the generated base constructor.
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
	public class GetPortalsByCompanyQueryResultSetModel : AlneDex.Mvc.Community.Administration.Models.Generated.GetPortalsByCompanyQueryResultSetModelGenerated{




		public GetPortalsByCompanyQueryResultSetModel() : base() {}



	}

}
