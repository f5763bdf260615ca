/*
 * Abstract base for the SubProcedureTypeListModel tree node, taking its node behaviour from
 * NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class SubProcedureTypeListModelCollectionGenerated : NodeBase<SubProcedureTypeListModel>
    {
		/// <summary>
		/// The protected constructor lets only derived classes create instances.
		/// </summary>
		protected SubProcedureTypeListModelCollectionGenerated() {}
    }
}
