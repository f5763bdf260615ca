using System;
using System.Collections.ObjectModel;
using Fenlalio.CommonLibrary.Common.CommandModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.ResponseParser;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Ioc.Containers;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
	/// Model Collection group provides collecting of type PublicityAmendmentManagementBulkActionModel, which inherits MVCInstanceModelBase. 
    /// Collection group contains only types that are inherited from MVCInstanceModelBase.
    /// 
    /// PublicityAmendmentManagementBulkActionModel is part of a collection. That collection can be access 
    /// via any child node (value node or another collection). 
    /// IndexOfValues property is set implicitly depending on which type is put in.
	/// </summary>
    [Serializable]
	public abstract class PublicityAmendmentManagementBulkActionModelCollectionGenerated : NodeBase<PublicityAmendmentManagementBulkActionModel>
	{
		/// <summary>
		/// Protected so the collection is only created through
		/// PublicityAmendmentManagementBulkActionModelCollection, which is where extra logic may be
		/// added.
		/// </summary>
		protected PublicityAmendmentManagementBulkActionModelCollectionGenerated()
        {
			
		}
	}
}
