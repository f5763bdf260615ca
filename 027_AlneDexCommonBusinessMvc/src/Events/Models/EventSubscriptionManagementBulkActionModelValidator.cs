/*
 * Concrete validator for the bulk action model; its generated base accepts every node it
 * validates.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	[Serializable()]
	public class EventSubscriptionManagementBulkActionModelValidator : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionManagementBulkActionModelValidatorGenerated
	{
	}
}
