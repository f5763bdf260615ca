/*
 * Concrete, serializable time event action classes that the generated bases refer to: the model,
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
	public class TimeEventActionModel : TimeEventActionModelGenerated
	{ }

	[Serializable]
	public class TimeEventActionModelValueNode : TimeEventActionModelValueNodeGenerated
	{
		public TimeEventActionModelValueNode() { }

		public TimeEventActionModelValueNode(TimeEventActionModel value) : base(value) { }
	}

	[Serializable]
	public class TimeEventActionModelCollection : TimeEventActionModelCollectionGenerated
	{ }

	[Serializable]
	public class TimeEventActionModelValueNodeCollectionValueNode : TimeEventActionModelValueNodeCollectionValueNodeGenerated
	{ }

	[Serializable]
	public class TimeEventActionModelValidator : TimeEventActionModelValidatorGenerated
	{ }

}
