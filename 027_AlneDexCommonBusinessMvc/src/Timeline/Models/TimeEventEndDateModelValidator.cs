/*
 * Concrete end-date validator, created by the TimeEventEndDateModelGenerated constructor. It adds
 * no rules, so the inherited OnValidate accepts every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;
using MessageResources = AlneDex.CommonBusiness.Mvc.Timeline.Resources.Timeline;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	[Serializable]
	public class TimeEventEndDateModelValidator : TimeEventEndDateModelValidatorGenerated
	{
	}
}
