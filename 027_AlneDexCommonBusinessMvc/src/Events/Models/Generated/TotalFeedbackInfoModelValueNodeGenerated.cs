/*
 * Holds a whole TotalFeedbackInfoModel as one value node. The empty constructor and the one taking
 * a model only forward to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	[Serializable]
	public abstract class TotalFeedbackInfoModelValueNodeGenerated : MVCEntityModelValueNodeBase<TotalFeedbackInfoModel>
	{
		public TotalFeedbackInfoModelValueNodeGenerated() : base() {}
		public TotalFeedbackInfoModelValueNodeGenerated(TotalFeedbackInfoModel value) : base(value) {}
	}
}
