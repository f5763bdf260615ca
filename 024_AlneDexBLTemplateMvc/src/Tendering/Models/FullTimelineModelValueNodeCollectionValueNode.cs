using System;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// FullTimelineModelValueNodeCollectionValueNode custom class implementation generated from <see cref="FullTimelineModelValueNodeCollectionValueNodeGenerated"/>
	/// </summary>
	[Serializable]
	public class FullTimelineModelValueNodeCollectionValueNode : FullTimelineModelValueNodeCollectionValueNodeGenerated
	{
	}
}
