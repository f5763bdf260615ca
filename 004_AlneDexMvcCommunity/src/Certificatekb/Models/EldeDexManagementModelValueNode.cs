/*
 * Concrete value node typed to one management model; its parameterless and value-taking
 * constructors forward unchanged to the generated base, which in turn forwards them to
 * MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

	[Serializable]
	public class EldeDexManagementModelValueNode : EldeDexManagementModelValueNodeGenerated
	{
		public EldeDexManagementModelValueNode() : base() {}
		public EldeDexManagementModelValueNode(EldeDexManagementModel value) : base(value) {}
	}
}
