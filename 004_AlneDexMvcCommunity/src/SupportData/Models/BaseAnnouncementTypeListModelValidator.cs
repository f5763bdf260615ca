/*
 * Serializable validator for announcement-type list models that adds no rules of its own, so only
 * the generated rules apply.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class BaseAnnouncementTypeListModelValidator : BaseAnnouncementTypeListModelValidatorGenerated
	{
		// For custom validation rules use this file
	}
}
