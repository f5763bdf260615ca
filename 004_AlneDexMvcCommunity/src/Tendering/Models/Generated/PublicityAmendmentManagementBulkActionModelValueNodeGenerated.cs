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
	/// Model value node takes PublicityAmendmentManagementBulkActionModel as value, which inherits MVCInstanceModelBase.
	/// MVCInstanceModelBase inherits CommandModelBase and it provides IsCommand property, which is primary
	/// used for indication if node contains command model.
	/// 
    /// ModelValueNodeBase NodeTypeResult property is set implicitly.
	/// </summary>
    [Serializable]
	public abstract class PublicityAmendmentManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<PublicityAmendmentManagementBulkActionModel>
	{
		/// <summary>
		/// The node can be made empty and given its bulk-action model later.
		/// </summary>
		public  PublicityAmendmentManagementBulkActionModelValueNodeGenerated() 
		{
			
		}
		
		/// <summary>
		/// Wraps an existing bulk-action model as the value of this node.
		/// </summary>
		public PublicityAmendmentManagementBulkActionModelValueNodeGenerated(PublicityAmendmentManagementBulkActionModel value) : base(value)
		{
		
		}
		
	}
	
}
