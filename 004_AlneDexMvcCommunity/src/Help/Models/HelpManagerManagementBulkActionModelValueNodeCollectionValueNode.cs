 using System;
using AlneDex.Mvc.Community.Help.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Help.Models
{
	/// <summary>
	/// Model collection concrete HelpManagerManagementBulkActionModelCollection class
	/// </summary>
	[Serializable]
	public class HelpManagerManagementBulkActionModelValueNodeCollectionValueNode : HelpManagerManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="HelpManagerManagementBulkActionModelValueNodeCollectionValueNode" /> class.
		/// </summary>
		public HelpManagerManagementBulkActionModelValueNodeCollectionValueNode()
		{
		}
	}
}
