/*
 * Abstract, serializable generated base that binds the value-node collection to
 * MVCEntityModelValueNodeCollectionBase, typed by the value-node class and the model it wraps.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class BaseAnnouncementTypeListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BaseAnnouncementTypeListModelValueNode, BaseAnnouncementTypeListModel>
	{
		protected BaseAnnouncementTypeListModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
