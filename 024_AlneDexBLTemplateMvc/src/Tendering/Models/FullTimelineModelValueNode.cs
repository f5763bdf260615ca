using System;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// FullTimelineModelValueNode custom class implementation generated from <see cref="FullTimelineModelValueNodeGenerated"/>
	/// </summary>
	[Serializable]
	public class FullTimelineModelValueNode : FullTimelineModelValueNodeGenerated
	{
	/// <summary>
	/// Both constructors pass through to the base class without further work.
	/// </summary>
	public FullTimelineModelValueNode() : base() {}
	public FullTimelineModelValueNode(FullTimelineModel value) : base(value) {}

    }
}
