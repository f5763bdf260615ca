/*
 * Concrete value node for one TimeEventEndDateModel and the item type of
 * TimeEventEndDateModelValueNodeCollectionValueNode. Both constructors forward unchanged through
 * TimeEventEndDateModelValueNodeGenerated.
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
	public class TimeEventEndDateModelValueNode : TimeEventEndDateModelValueNodeGenerated
	{
		public TimeEventEndDateModelValueNode() : base() { }
		public TimeEventEndDateModelValueNode(TimeEventEndDateModel value) : base(value) { }
	}
}
