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
	/// Model value node takes PublicityAmendmentEditModel as value, which inherits MVCInstanceModelBase.
	/// MVCInstanceModelBase inherits CommandModelBase and it provides IsCommand property, which is primary
	/// used for indication if node contains command model.
	/// 
    /// ModelValueNodeBase NodeTypeResult property is set implicitly.
	/// </summary>
    [Serializable]
	public abstract class PublicityAmendmentEditModelValueNodeGenerated : MVCModelValueNodeBase<PublicityAmendmentEditModel>
	{
		/// <summary>
		/// The parameterless constructor leaves the value unset, so the node can be created first
		/// and given its model later.
		/// </summary>
		public  PublicityAmendmentEditModelValueNodeGenerated() 
		{
			
		}
		
		/// <summary>
		/// Passes the edit model to the base node as its value; the edit model itself is built with
		/// its own init action and perspective.
		/// </summary>
		public PublicityAmendmentEditModelValueNodeGenerated(PublicityAmendmentEditModel value) : base(value)
		{
		
		}
		
	}
	
}
