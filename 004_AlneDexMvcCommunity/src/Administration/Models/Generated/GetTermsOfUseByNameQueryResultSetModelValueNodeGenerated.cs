/*
 * Abstract generated base for a value node that wraps one GetTermsOfUseByNameQueryResultSetModel
 * row on MVCModelValueNodeBase. It forwards its two constructors and adds nothing else.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	[Serializable]
	public abstract class GetTermsOfUseByNameQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Administration.Models.GetTermsOfUseByNameQueryResultSetModel>{

		/// <summary>
		/// Calls the parameterless base constructor, so no row is supplied.
		/// </summary>
		public GetTermsOfUseByNameQueryResultSetModelValueNodeGenerated() : base() {
		}

		/// <summary>
		/// Passes the row unchanged to the base constructor, which decides how a null row is
		/// handled.
		/// </summary>
		public GetTermsOfUseByNameQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Administration.Models.GetTermsOfUseByNameQueryResultSetModel value) : base(value) { }

	}
}
