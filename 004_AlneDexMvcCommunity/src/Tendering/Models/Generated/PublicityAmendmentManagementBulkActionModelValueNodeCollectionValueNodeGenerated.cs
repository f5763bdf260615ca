/*
 * Declares an abstract collection node whose items are
 * PublicityAmendmentManagementBulkActionModelValueNode wrappers around the bulk action model,
 * fixing only the two type arguments of MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.Common.CommandModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.ResponseParser;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Ioc.Containers;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
	/// Generated model collection value node class wraps ModelCollection class. 
	/// </summary>
    [Serializable]
	public abstract class PublicityAmendmentManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PublicityAmendmentManagementBulkActionModelValueNode,PublicityAmendmentManagementBulkActionModel>
	{
		/// <summary>
		/// Protected, so instances come only from a derived class such as the non-abstract
		/// collection type.
		/// </summary>
		protected PublicityAmendmentManagementBulkActionModelValueNodeCollectionValueNodeGenerated()
		{
		
		}
	}
}
