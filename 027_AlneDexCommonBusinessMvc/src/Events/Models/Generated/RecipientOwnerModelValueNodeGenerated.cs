/*
 * Holds a whole RecipientOwnerModel as one value node. Both constructors, empty and with a model,
 * only forward to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	[Serializable]
	public abstract class RecipientOwnerModelValueNodeGenerated : MVCEntityModelValueNodeBase<RecipientOwnerModel>
	{
		public RecipientOwnerModelValueNodeGenerated() : base() {}
		public RecipientOwnerModelValueNodeGenerated(RecipientOwnerModel value) : base(value) {}
	}
}
