/*
 * Defines the abstract generated validator for the by-list-id result-set model as a NodeValidator
 * over that model.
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
	public abstract class CountProcedureBiddersRepliesListItemByListIdQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Tendering.Models.CountProcedureBiddersRepliesListItemByListIdQueryResultSetModel> {

		/// <summary>
		/// Checks nothing and returns true for every node, a null node included, so any real rule
		/// must be added by overriding this in the concrete validator.
		/// </summary>
		protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.CountProcedureBiddersRepliesListItemByListIdQueryResultSetModel node)  {
			bool valid = true;
			return valid;
		}
	}
}
