/*
 * Abstract base for a tree node whose children are EventForSubscriptionModel instances. It relies
 * fully on NodeBase and adds only a protected constructor.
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
	public abstract partial class EventForSubscriptionModelCollectionGenerated
		:
			Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModel>
	{

		#region Constructors
		/// <summary>
		/// Protected, so only derived collection classes such as
		/// EventForSubscriptionModelCollection can be created; it calls NodeBase unchanged.
		/// </summary>
		protected EventForSubscriptionModelCollectionGenerated()
			: base()
		{
		}
		#endregion

		#region Methods
		#endregion
    }
}
