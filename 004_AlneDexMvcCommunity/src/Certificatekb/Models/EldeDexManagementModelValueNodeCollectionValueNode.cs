/*
 * Concrete collection node whose items are management-model value nodes, through
 * MVCModelValueNodeCollectionBase in the generated base; it contributes only a parameterless
 * constructor.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

	[Serializable]
	public class EldeDexManagementModelValueNodeCollectionValueNode : EldeDexManagementModelValueNodeCollectionValueNodeGenerated
	{
		public EldeDexManagementModelValueNodeCollectionValueNode() : base() {}
	}
}
