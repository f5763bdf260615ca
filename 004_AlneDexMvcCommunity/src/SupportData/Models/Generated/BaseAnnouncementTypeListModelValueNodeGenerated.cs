/*
 * Abstract, serializable generated base for the single-model value node, derived from
 * MVCEntityModelValueNodeBase; both constructors only forward to that base, one of them passing
 * the wrapped model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class BaseAnnouncementTypeListModelValueNodeGenerated : MVCEntityModelValueNodeBase<BaseAnnouncementTypeListModel>
	{
		public BaseAnnouncementTypeListModelValueNodeGenerated() : base()
		{
		}
		public BaseAnnouncementTypeListModelValueNodeGenerated(BaseAnnouncementTypeListModel value) : base(value)
		{
		}
	}
}
