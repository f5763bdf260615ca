/*
 * Defines the abstract generated base for collections of by-list-id result-set value nodes. It is
 * an MVCModelValueNodeCollectionBase typed on the value-node class and the model class and
 * declares no members, so all collection behaviour comes from the library base.
 */
using System.Web;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.DocumentManager;
using System.Linq.Expressions;
using Fenlalio.CommonBusiness.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
	[global::System.SerializableAttribute()]
	public abstract class CountProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.CountProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.CountProcedureBiddersRepliesListItemByListIdQueryResultSetModel> {
	}
}
