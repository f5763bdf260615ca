/*
 * Collection of TaskRelatedToValueNode items typed on the nullable TaskRelatedToDataContract,
 * adding nothing to its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	[Serializable]
	public class TaskRelatedToValueNodeCollection : PrimitiveValueNodeCollectionBase<TaskRelatedToValueNode, TaskRelatedToDataContract?>
	{
	}	
}
