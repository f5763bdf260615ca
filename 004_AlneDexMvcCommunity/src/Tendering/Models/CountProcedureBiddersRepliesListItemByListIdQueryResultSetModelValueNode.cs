/*
 * Wraps a by-list-id result-set model as a value node so that it can sit inside a node tree. The
 * parameterless constructor leaves the wrapped value unset. The other constructor passes the given
 * model unchanged to the generated base, which hands it on to MVCModelValueNodeBase. Neither
 * constructor adds logic of its own, so any checking of the value happens in the library base.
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
	public class CountProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.CountProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNodeGenerated {
	
		/// <summary>
		/// Initializes a new instance of the CountProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode class.
		/// </summary>
		public CountProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode() {
		}
		
		/// <summary>
		/// Initializes a new instance of the CountProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode class.
		/// </summary>
		public CountProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode(CountProcedureBiddersRepliesListItemByListIdQueryResultSetModel value) : 
				base(value) {
		}
	}
}
