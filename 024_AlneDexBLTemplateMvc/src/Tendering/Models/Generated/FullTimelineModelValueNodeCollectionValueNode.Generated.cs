/*
 * Collection value node whose items are FullTimelineModelValueNode wrappers around
 * FullTimelineModel values.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class FullTimelineModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<FullTimelineModelValueNode, FullTimelineModel>
	{ 
	}
}
