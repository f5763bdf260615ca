/*
 * Abstract base for a value node that holds a collection of event-catalog parameter value nodes.
 * It is typed by both the value-node class and the model class it wraps. It adds nothing to
 * MVCEntityModelValueNodeCollectionBase beyond a protected constructor.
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
using Fenlalio.CommonLibrary.Services.Contracts.Common.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Localization;
using System;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated {
	[Serializable]
	public abstract partial class EventCatalogParameterModelValueNodeCollectionValueNodeGenerated
		:
			Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogParameterModelValueNode, AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogParameterModel>
	{

		#region Constructors
		/// <summary>
		/// Protected, so the class can be created only through a derived type such as
		/// EventCatalogParameterModelValueNodeCollectionValueNode. It calls the base unchanged.
		/// </summary>
		protected EventCatalogParameterModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
		#endregion

		#region Methods

		#endregion
    }
}
