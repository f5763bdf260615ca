/*
 * Base validator for the end-date model. OnValidate starts and ends with true, so it accepts every
 * node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	[Serializable]
	public abstract class TimeEventEndDateModelValidatorGenerated : NodeValidator<TimeEventEndDateModel>
	{
        protected override bool OnValidate(TimeEventEndDateModel node)
		{
			bool ret = true;

			return ret;
		}
	}
}
