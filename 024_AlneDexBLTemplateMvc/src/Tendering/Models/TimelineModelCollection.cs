/*
 * Concrete, serializable timeline model collection; everything comes from its generated base.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class TimelineModelCollection : TimelineModelCollectionGenerated
	{
	}
}
