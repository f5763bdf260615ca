/*
 * Concrete, serializable timeline model that forwards its nullable init action and perspective to
 * the generated base constructor.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class TimelineModel : TimelineModelGenerated
	{
		public TimelineModel(TimelineInitActionEnum? initAction, TimelinePerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	}
}
