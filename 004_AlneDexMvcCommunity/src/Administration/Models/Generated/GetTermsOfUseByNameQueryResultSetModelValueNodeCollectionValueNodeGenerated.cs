/*
 * Abstract generated base for a collection of GetTermsOfUseByNameQueryResultSetModelValueNode
 * items. MVCModelValueNodeCollectionBase is closed over that wrapper and the row type it wraps,
 * and this class adds no members.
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
	public abstract class GetTermsOfUseByNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Administration.Models.GetTermsOfUseByNameQueryResultSetModelValueNode, AlneDex.Mvc.Community.Administration.Models.GetTermsOfUseByNameQueryResultSetModel>{

		/// <summary>
		/// Protected and empty; the concrete collection value node supplies the public constructor.
		/// </summary>
		protected GetTermsOfUseByNameQueryResultSetModelValueNodeCollectionValueNodeGenerated():base() {}

	}

}
