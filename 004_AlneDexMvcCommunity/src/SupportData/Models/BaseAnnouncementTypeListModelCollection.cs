/*
 * Concrete, serializable collection of announcement-type list models; all of its behaviour comes
 * from the generated NodeBase-derived base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class BaseAnnouncementTypeListModelCollection : BaseAnnouncementTypeListModelCollectionGenerated
	{
		public BaseAnnouncementTypeListModelCollection() : base()
		{
		}
	}
}
