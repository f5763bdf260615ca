namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Tendering.Models;

	/// <summary>
	/// Lets a phases model be held as a single value inside another tree.
	/// </summary>
	[System.Serializable]
	public abstract class ContractNoticePhasesModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ContractNoticePhasesModel>
	{
		#region ctor
		public ContractNoticePhasesModelValueNodeGenerated() : base() { }
		public ContractNoticePhasesModelValueNodeGenerated(ContractNoticePhasesModel value) : base(value) { }
		#endregion
	}
}
