namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Tendering.Models;

	[System.Serializable]
	public abstract class ContractNoticePhasesModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ContractNoticePhasesModelValueNode, ContractNoticePhasesModel>
	{
		#region ctor
		/// <summary>
		/// Element collection typed by both the value node and the phases model.
		/// </summary>
		protected ContractNoticePhasesModelValueNodeCollectionValueNodeGenerated() : base() { }
		#endregion
	}
}
