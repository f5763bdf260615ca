/*
 * Instantiable collection of phases models; the generated NodeBase-derived parent has only a
 * protected constructor, so this subclass is the one created.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[System.Serializable]
	public class ContractNoticePhasesModelCollection : ContractNoticePhasesModelCollectionGenerated
	{
		#region ctor
		public ContractNoticePhasesModelCollection() : base() { }
		#endregion
	}
}
