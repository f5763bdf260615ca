/*
 * Wraps this result-set model as a value node for use inside a node tree. The parameterless
 * constructor leaves the wrapped value unset. The other constructor forwards the given model
 * unchanged to the generated base and from there to MVCModelValueNodeBase. Neither constructor
 * adds any logic of its own.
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
	public class CountProcedureBiddersRepliesListItemQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.CountProcedureBiddersRepliesListItemQueryResultSetModelValueNodeGenerated {
	
		/// <summary>
		/// Initializes a new instance of the CountProcedureBiddersRepliesListItemQueryResultSetModelValueNode class.
		/// </summary>
		public CountProcedureBiddersRepliesListItemQueryResultSetModelValueNode() {
		}
		
		/// <summary>
		/// Initializes a new instance of the CountProcedureBiddersRepliesListItemQueryResultSetModelValueNode class.
		/// </summary>
		public CountProcedureBiddersRepliesListItemQueryResultSetModelValueNode(CountProcedureBiddersRepliesListItemQueryResultSetModel value) : 
				base(value) {
		}
	}
}
