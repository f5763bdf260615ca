using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

// ReSharper disable once CheckNamespace
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
    /// 
    ///     The class which encapsulates the entire collection of BaseProcedureTypeItemModel items.
    ///     We need to use this indirection of DataModelValueNodeCollectionValueNode in order to properly serialize the entire collection of value nodes.
    ///     The name of this class should follow this pattern: ModelName + Collection + ValueNode
	/// 
	/// </summary>
	[Serializable]
	public abstract class BaseProcedureTypeItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BaseProcedureTypeItemModelValueNode, BaseProcedureTypeItemModel>
	{
		/// <summary>
        /// Required for serialization
        /// </summary>
        protected BaseProcedureTypeItemModelValueNodeCollectionValueNodeGenerated()
        {
        }
	}
}
