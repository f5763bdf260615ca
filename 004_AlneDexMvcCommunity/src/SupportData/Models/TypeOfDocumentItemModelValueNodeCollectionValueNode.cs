/*
 * Concrete value node holding item value nodes; the list model uses it for its items and
 * subscribes to its add and remove events.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class TypeOfDocumentItemModelValueNodeCollectionValueNode : TypeOfDocumentItemModelValueNodeCollectionValueNodeGenerated
	{
		public TypeOfDocumentItemModelValueNodeCollectionValueNode()
		{
		}
	}
}
