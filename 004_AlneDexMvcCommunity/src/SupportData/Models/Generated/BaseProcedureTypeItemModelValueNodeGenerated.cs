using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

// ReSharper disable once CheckNamespace
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// 
    ///     The value node for the BaseProcedureTypeItem model
	/// 
	/// </summary>
	[Serializable]
	public abstract class BaseProcedureTypeItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<BaseProcedureTypeItemModel>
	{
		/// <summary>
        /// Required for serialization
        /// </summary>
        public BaseProcedureTypeItemModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// The constructor with all parameters
        /// </summary>
        /// <param name="value">The BaseProcedureTypeItem model</param>
        public BaseProcedureTypeItemModelValueNodeGenerated(BaseProcedureTypeItemModel value) : base(value)
        {
        }
	}
}
