/*
 * Concrete collection of GetSkinIdByCodeQueryResultSetModelValueNode items. Its public constructor
 * reaches the generated base's protected one, and it adds no behaviour.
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
	public class GetSkinIdByCodeQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.GetSkinIdByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated{

		public GetSkinIdByCodeQueryResultSetModelValueNodeCollectionValueNode() : base() {}


	}

}
