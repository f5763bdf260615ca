/*
 * Abstract generated base for a value node that wraps one GetSkinIdByCodeQueryResultSetModel row
 * on MVCModelValueNodeBase. It only forwards its two constructors.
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
	public abstract class GetSkinIdByCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Administration.Models.GetSkinIdByCodeQueryResultSetModel>{

		/// <summary>
		/// Calls the parameterless base constructor without a row.
		/// </summary>
		public GetSkinIdByCodeQueryResultSetModelValueNodeGenerated() : base() {
		}

		/// <summary>
		/// Passes the given row unchanged to the base constructor, which handles any null value.
		/// </summary>
		public GetSkinIdByCodeQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Administration.Models.GetSkinIdByCodeQueryResultSetModel value) : base(value) { }

	}
}
