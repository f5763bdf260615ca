 using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	/// <summary>
	/// HelpManagerManagementBulkActionModel ValueNode collection class
	/// </summary>
	[Serializable]	
	public abstract class HelpManagerManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HelpManagerManagementBulkActionModelValueNode, HelpManagerManagementBulkActionModel> 
	{
		/// <summary>
		/// HelpManagerManagementBulkActionModelValueNodeCollectionValueNode Constructor
		/// </summary>
		protected HelpManagerManagementBulkActionModelValueNodeCollectionValueNodeGenerated()
		{
		}

	}
}
