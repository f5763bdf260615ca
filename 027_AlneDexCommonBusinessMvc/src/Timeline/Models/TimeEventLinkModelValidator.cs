/*
 * Concrete link validator, attached by the TimeEventLinkModelGenerated constructor. It defines no
 * rules, so the inherited OnValidate accepts every link model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;
using MessageResources = AlneDex.CommonBusiness.Mvc.Timeline.Resources.Timeline;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	[Serializable]
	public class TimeEventLinkModelValidator : TimeEventLinkModelValidatorGenerated
	{
	}
}
