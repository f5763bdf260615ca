 using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	/// <summary>
	/// HelpManagerManagementBulkActionModel ValueNode class
	/// </summary>
	[Serializable]
	public abstract class HelpManagerManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<HelpManagerManagementBulkActionModel>
	{
		/// <summary>
		/// HelpManagerManagementBulkActionModelValueNode Constructor
		/// </summary>
		public HelpManagerManagementBulkActionModelValueNodeGenerated()
		{
		}
		
		/// <summary>
		/// HelpManagerManagementBulkActionModelValueNode Constructor
		/// </summary>
		public HelpManagerManagementBulkActionModelValueNodeGenerated(HelpManagerManagementBulkActionModel value)
			: base(value)
		{
		}

	}
	
}
