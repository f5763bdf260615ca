/*
 * Abstract base for a value node that wraps one EventForSubscriptionModel. It adds two public
 * constructors to MVCEntityModelValueNodeBase and nothing else.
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
using Fenlalio.CommonLibrary.Services.Contracts.Common.Localization;
using System;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated {
	[Serializable]
	public abstract partial class EventForSubscriptionModelValueNodeGenerated
		:
			Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModel>
	{

		#region Constructors
		/// <summary>
		/// Starts the node with no model given; the base decides its initial state.
		/// </summary>
		public EventForSubscriptionModelValueNodeGenerated()
			: base()
		{
		}
		/// <summary>
		/// Hands the model to the base constructor. EventForSubscriptionModelValueNode uses this to
		/// wrap an existing model.
		/// </summary>
		public EventForSubscriptionModelValueNodeGenerated(AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModel value)
			: base(value)
		{
		}
		#endregion

		#region Methods

		#endregion
    }
}
