/*
 * Collection of ReminderPeriodsValueNode items typed on the nullable ReminderPeriodsDataContract,
 * with nothing added to its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	[Serializable]
	public class ReminderPeriodsValueNodeCollection : PrimitiveValueNodeCollectionBase<ReminderPeriodsValueNode, ReminderPeriodsDataContract?>
	{
	}	
}
