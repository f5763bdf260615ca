/*
 * Abstract base of a value node holding one TimeEventLinkModel. Its empty and value-taking
 * constructors only forward to MVCEntityModelValueNodeBase, and TimeEventLinkModelValueNode
 * derives from it.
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
	public abstract class TimeEventLinkModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<TimeEventLinkModel>
	{
		public TimeEventLinkModelValueNodeGenerated() : base() { }
		public TimeEventLinkModelValueNodeGenerated(TimeEventLinkModel value) : base(value) { }
	}
}
