/*
 * Abstract base for a value node that wraps one EventOwnerModel. It adds two public constructors
 * to MVCEntityModelValueNodeBase and nothing else.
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
	public abstract partial class EventOwnerModelValueNodeGenerated
		:
			Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventOwnerModel>
	{

		#region Constructors
		/// <summary>
		/// Leaves the node without a model; the base sets its initial state.
		/// </summary>
		public EventOwnerModelValueNodeGenerated()
			: base()
		{
		}
		/// <summary>
		/// Passes the model to the base constructor; EventOwnerModelValueNode uses this to wrap an
		/// existing owner model.
		/// </summary>
		public EventOwnerModelValueNodeGenerated(AlneDex.CommonBusiness.Mvc.Events.Models.EventOwnerModel value)
			: base(value)
		{
		}
		#endregion

		#region Methods

		#endregion
    }
}
