/*
 * Generated validator for process timeline models whose OnValidate has no rules and returns true
 * for every node. ProcessTimelineModelValidator derives from it, and the model constructor
 * installs that class.
 */
using System;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	[Serializable]
	public abstract class ProcessTimelineModelValidatorGenerated : NodeValidator<ProcessTimelineModel>
    {
		protected override bool OnValidate(ProcessTimelineModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
