/*
 * Serializable value node that wraps one announcement-type list model; it has an empty constructor
 * and one that passes the model to its base.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class BaseAnnouncementTypeListModelValueNode : BaseAnnouncementTypeListModelValueNodeGenerated
	{
		public BaseAnnouncementTypeListModelValueNode() : base()
		{
		}
		public BaseAnnouncementTypeListModelValueNode(BaseAnnouncementTypeListModel value) : base(value)
		{
		}
	}
}
