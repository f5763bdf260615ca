/*
 * Base validator for the link model. OnValidate returns true for every node and adds no checks.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	[Serializable]
	public abstract class TimeEventLinkModelValidatorGenerated : NodeValidator<TimeEventLinkModel>
	{
        protected override bool OnValidate(TimeEventLinkModel node)
		{
			bool ret = true;

			return ret;
		}
	}
}
