/*
 * Declares the concrete, serializable result-set model that code uses directly. It adds no
 * members, so its one ItemsTotal integer node, its dirty tracking and its validator all come from
 * the generated base it extends.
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

namespace AlneDex.Mvc.Community.Tendering.Models {
	[global::System.SerializableAttribute()]
	public class CountProcedureBiddersRepliesListItemByListIdQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.CountProcedureBiddersRepliesListItemByListIdQueryResultSetModelGenerated {
	}
}
