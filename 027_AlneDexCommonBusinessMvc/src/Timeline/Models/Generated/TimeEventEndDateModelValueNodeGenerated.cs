/*
 * Abstract base of a value node carrying one TimeEventEndDateModel. Its empty and value-taking
 * constructors only pass through to MVCEntityModelValueNodeBase, and
 * TimeEventEndDateModelValueNode derives from it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Descriptors;
using AlneDex.CommonBusiness.Mvc.Timeline.Searches;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	[Serializable]
	public abstract class TimeEventEndDateModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<TimeEventEndDateModel>
	{
		public TimeEventEndDateModelValueNodeGenerated() : base() { }
		public TimeEventEndDateModelValueNodeGenerated(TimeEventEndDateModel value) : base(value) { }
	}
}
