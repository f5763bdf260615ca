using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models;

// ReSharper disable once CheckNamespace
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// 
    ///     The collection of BaseProcedureTypeItem value nodes
	/// 
	/// </summary>
	[Serializable]
	public abstract class BaseProcedureTypeItemModelCollectionGenerated : NodeBase<BaseProcedureTypeItemModel>
	{
		/// <summary>
        /// Required for serialization
        /// </summary>
        protected BaseProcedureTypeItemModelCollectionGenerated()
        {
        }
	}
}
