/*
 * Concrete value node that wraps one TimelineModel; its constructors pass straight through to the
 * generated base.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class TimelineModelValueNode : TimelineModelValueNodeGenerated
	{
		public TimelineModelValueNode() : base() {}
		public TimelineModelValueNode(TimelineModel value) : base(value) {}
	}
}
