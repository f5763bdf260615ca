/*
 * Node list of FrameworkAgreementPointItemModel items that adds nothing to NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class FrameworkAgreementPointItemModelCollectionGenerated : NodeBase<FrameworkAgreementPointItemModel>
	{
	}
}
