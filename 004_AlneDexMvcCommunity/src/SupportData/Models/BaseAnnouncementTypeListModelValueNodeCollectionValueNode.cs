/*
 * Serializable value node that holds a collection of announcement-type list value nodes; its only
 * constructor defers to the generated base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class BaseAnnouncementTypeListModelValueNodeCollectionValueNode : BaseAnnouncementTypeListModelValueNodeCollectionValueNodeGenerated
	{
		public BaseAnnouncementTypeListModelValueNodeCollectionValueNode() : base()
		{
		}
	}
}
