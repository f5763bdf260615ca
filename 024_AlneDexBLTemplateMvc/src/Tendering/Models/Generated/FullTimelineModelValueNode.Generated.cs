/*
 * Wraps a FullTimelineModel as a value node. Both constructors only forward to
 * MVCModelValueNodeBase, with or without an initial model.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class FullTimelineModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<FullTimelineModel>
	{
		public FullTimelineModelValueNodeGenerated() : base() { }
		public FullTimelineModelValueNodeGenerated(FullTimelineModel value) : base(value) { }
    }
}
