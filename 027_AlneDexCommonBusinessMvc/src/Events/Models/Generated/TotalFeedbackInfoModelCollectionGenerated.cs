/*
 * Tree-model node base typed on TotalFeedbackInfoModel, serializable and abstract, adding no
 * members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.Events;


namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [Serializable]
	public abstract class TotalFeedbackInfoModelCollectionGenerated : NodeBase<TotalFeedbackInfoModel>
	{
	}
}
