using System;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// FullTimelineModelCollection custom class implementation generated from <see cref="FullTimelineModelCollectionGenerated"/>
	/// </summary>
	[Serializable]
	public class FullTimelineModelCollection : FullTimelineModelCollectionGenerated
	{
	}
}
