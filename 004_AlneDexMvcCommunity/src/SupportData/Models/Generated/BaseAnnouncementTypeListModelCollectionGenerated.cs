/*
 * Abstract, serializable generated base that gives the model collection a NodeBase typed over
 * BaseAnnouncementTypeListModel, with only a protected constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class BaseAnnouncementTypeListModelCollectionGenerated : NodeBase<BaseAnnouncementTypeListModel>
	{
		protected BaseAnnouncementTypeListModelCollectionGenerated()
		{
		}
	}
}
