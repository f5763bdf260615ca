/*
 * Concrete phases model whose two nullable constructor arguments go straight to the generated
 * base, where a null action later reads as View and a null perspective as Default.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[System.Serializable]
	public class ContractNoticePhasesModel : ContractNoticePhasesModelGenerated
	{
		#region ctor
		public ContractNoticePhasesModel(Nullable<ContractNoticePhasesInitActionEnum> initAction, Nullable<ContractNoticePhasesPerspectiveEnum> initPerspective) : base(initAction, initPerspective) { }
		#endregion
	}
}
