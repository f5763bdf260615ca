/*
 * Defines the abstract generated base of this result-set value node on top of
 * MVCModelValueNodeBase. The parameterless constructor leaves the wrapped model unset. The other
 * hands the given model straight to the library base. Neither adds checks or state, so the
 * concrete value node inherits exactly the library behaviour.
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
	public abstract class CountProcedureBiddersRepliesListItemQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.CountProcedureBiddersRepliesListItemQueryResultSetModel> {
		/// <summary>
		/// Initializes a new instance of the CountProcedureBiddersRepliesListItemQueryResultSetModelValueNodeGenerated class.
		/// </summary>
		public CountProcedureBiddersRepliesListItemQueryResultSetModelValueNodeGenerated() {
		}
		
		/// <summary>
		/// Initializes a new instance of the CountProcedureBiddersRepliesListItemQueryResultSetModelValueNodeGenerated class.
		/// </summary>
		public CountProcedureBiddersRepliesListItemQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.CountProcedureBiddersRepliesListItemQueryResultSetModel value) :
				base(value) {
		}
	}
}
