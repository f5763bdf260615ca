 using AlneDex.Mvc.Community.Help.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Help.Models
{
	/// <summary>
	/// HelpManagerManagementBulkActionModel ValueNode class
	/// </summary>
	[Serializable]
	public class HelpManagerManagementBulkActionModelValueNode : HelpManagerManagementBulkActionModelValueNodeGenerated
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="HelpManagerManagementBulkActionModelValueNode" /> class.
        /// </summary>
		public HelpManagerManagementBulkActionModelValueNode() : base()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="HelpManagerManagementBulkActionModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The model value.</param>
		public HelpManagerManagementBulkActionModelValueNode(HelpManagerManagementBulkActionModel value) : base(value)
		{
		}
	}
	
}
