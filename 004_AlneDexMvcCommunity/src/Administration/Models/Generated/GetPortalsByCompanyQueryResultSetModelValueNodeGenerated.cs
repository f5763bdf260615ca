/*
 * Abstract generated base for a value node that carries one GetPortalsByCompanyQueryResultSetModel
 * row, built on MVCModelValueNodeBase. It only forwards its two constructors to that base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ObjectNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	[Serializable]
	public abstract class GetPortalsByCompanyQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModel>{

		/// <summary>
		/// Forwards to the parameterless base constructor, so no row is passed in.
		/// </summary>
		public GetPortalsByCompanyQueryResultSetModelValueNodeGenerated() : base() {
		}

		/// <summary>
		/// Hands the given row to the base constructor unchanged; the base decides what to do with
		/// it, null included.
		/// </summary>
		public GetPortalsByCompanyQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModel value) : base(value) { }

	}
}
