/*
 * Serializable collection of TotalFeedbackInfoModelValueNode items carrying TotalFeedbackInfoModel
 * values, adding nothing to its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	[Serializable]
	public abstract class TotalFeedbackInfoModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TotalFeedbackInfoModelValueNode, TotalFeedbackInfoModel>
	{
	}
}
