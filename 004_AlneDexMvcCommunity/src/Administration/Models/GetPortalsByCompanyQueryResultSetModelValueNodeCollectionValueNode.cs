/*
 * Concrete collection of GetPortalsByCompanyQueryResultSetModelValueNode items. Its public
 * constructor reaches the generated base's protected one, and nothing else is added.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Attributes;

namespace AlneDex.Mvc.Community.Administration.Models
{

	[Serializable]
	public class GetPortalsByCompanyQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.GetPortalsByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated{

		public GetPortalsByCompanyQueryResultSetModelValueNodeCollectionValueNode() : base() {}


	}

}
