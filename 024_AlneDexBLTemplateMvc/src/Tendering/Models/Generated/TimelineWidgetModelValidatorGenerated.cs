/*
 * Overrides NodeValidator's OnValidate for TimelineWidgetModel with a hook that checks nothing and
 * ignores its argument.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Validation;


using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class TimelineWidgetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<TimelineWidgetModel>
	{
        /// <summary>
        /// Reads no property of node, so any widget model, or null, yields true; the method has no
        /// path that returns false.
        /// </summary>
        protected override bool OnValidate(TimelineWidgetModel node)
        {
			bool returnValue = true;

            
			return returnValue;
        }
	}
}
