/*
 * Concrete value node for one GetSkinIdByCodeQueryResultSetModel row. Both constructors forward to
 * the generated base, and the second hands the given row on unchanged.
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
	public class GetSkinIdByCodeQueryResultSetModelValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.GetSkinIdByCodeQueryResultSetModelValueNodeGenerated{

		public GetSkinIdByCodeQueryResultSetModelValueNode() : base() {}


		public GetSkinIdByCodeQueryResultSetModelValueNode(GetSkinIdByCodeQueryResultSetModel value) : base(value) { }

	}

}
