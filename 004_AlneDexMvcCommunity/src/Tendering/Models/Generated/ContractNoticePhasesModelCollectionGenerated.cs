/*
 * Abstract NodeBase parent for the phases-model collection; its constructor is protected, so only
 * the concrete collection subclass is instantiated directly.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Tendering.Models;

	[System.Serializable]
	public abstract class ContractNoticePhasesModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractNoticePhasesModel>
	{
		#region ctor
		protected ContractNoticePhasesModelCollectionGenerated() : base() { }
		#endregion
	}
}
