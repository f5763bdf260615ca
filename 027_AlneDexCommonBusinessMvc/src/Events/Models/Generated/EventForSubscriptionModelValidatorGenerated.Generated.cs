/*
 * Validator for EventForSubscriptionModel nodes; OnValidate accepts every node it is given.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Pagination;
using Fenlalio.CommonLibrary.Common.Search;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models.Pagination;
using System;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated {
	[Serializable]
	public abstract partial class EventForSubscriptionModelValidatorGenerated
		:
			Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModel>
	{
		/// <summary>
		/// Sets isValid to true and returns it without reading node. Validation of this model
		/// therefore never fails here, even when node is null.
		/// </summary>
		protected override bool OnValidate(EventForSubscriptionModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
