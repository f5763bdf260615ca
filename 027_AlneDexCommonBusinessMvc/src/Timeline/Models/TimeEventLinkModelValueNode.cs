/*
 * Concrete value node holding one TimeEventLinkModel and the item type of
 * TimeEventLinkModelValueNodeCollectionValueNode. Both constructors pass straight through
 * TimeEventLinkModelValueNodeGenerated to its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Timeline.Searches;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	[Serializable]
	public class TimeEventLinkModelValueNode : TimeEventLinkModelValueNodeGenerated
	{
		public TimeEventLinkModelValueNode() : base() { }
		public TimeEventLinkModelValueNode(TimeEventLinkModel value) : base(value) { }
	}
}
