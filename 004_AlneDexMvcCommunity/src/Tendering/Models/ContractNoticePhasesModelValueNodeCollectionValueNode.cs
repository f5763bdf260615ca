/*
 * Instantiable collection value node for phases models, exposing a public parameterless
 * constructor over a generated base whose own constructor is protected.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[System.Serializable]
	public class ContractNoticePhasesModelValueNodeCollectionValueNode : ContractNoticePhasesModelValueNodeCollectionValueNodeGenerated
	{
		#region ctor
		public ContractNoticePhasesModelValueNodeCollectionValueNode() : base() { }
		#endregion
	}
}
