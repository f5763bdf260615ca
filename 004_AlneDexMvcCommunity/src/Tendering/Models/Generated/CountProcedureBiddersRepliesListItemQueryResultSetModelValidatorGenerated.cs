/*
 * Defines the abstract generated validator for this result-set model as a NodeValidator over it.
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
	public abstract class CountProcedureBiddersRepliesListItemQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Tendering.Models.CountProcedureBiddersRepliesListItemQueryResultSetModel> {

		/// <summary>
		/// Performs no checks and returns true for every node, null included, so rules belong in an
		/// override in the concrete validator.
		/// </summary>
		protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.CountProcedureBiddersRepliesListItemQueryResultSetModel node)  {
			bool valid = true;
			return valid;
		}
	}
}
