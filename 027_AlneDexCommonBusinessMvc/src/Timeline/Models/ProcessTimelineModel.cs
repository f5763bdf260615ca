/*
 * Concrete, serializable process timeline classes that the generated bases refer to: the model,
 * its value node, the collection, the collection value node and the validator. They add nothing,
 * but the generated constructor and Clone create these types, so custom behaviour belongs here.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	[Serializable]
	public class ProcessTimelineModel : ProcessTimelineModelGenerated
	{ }

	[Serializable]
	public class ProcessTimelineModelValueNode : ProcessTimelineModelValueNodeGenerated
	{
		public ProcessTimelineModelValueNode() { }

		public ProcessTimelineModelValueNode(ProcessTimelineModel value) : base(value) { }
	}

	[Serializable]
	public class ProcessTimelineModelCollection : ProcessTimelineModelCollectionGenerated
	{ }

	[Serializable]
	public class ProcessTimelineModelValueNodeCollectionValueNode : ProcessTimelineModelValueNodeCollectionValueNodeGenerated
	{ }

	[Serializable]
	public class ProcessTimelineModelValidator : ProcessTimelineModelValidatorGenerated
	{ }

}
