/*
 * Value node holding one phases model; the constructor taking a model hands it to the generated
 * base, and the parameterless one calls the base without a model.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[System.Serializable]
	public class ContractNoticePhasesModelValueNode : ContractNoticePhasesModelValueNodeGenerated
	{
		#region ctor
		public ContractNoticePhasesModelValueNode() : base() { }
		public ContractNoticePhasesModelValueNode(ContractNoticePhasesModel value) : base(value) { }
		#endregion
	}
}
