namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{	
	using System;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using AlneDex.Mvc.Community.Certificatekb.Models;

	/// <summary>
	/// Abstract base for a collection node whose items are query-parameter value nodes, each
	/// wrapping one EldeDexLoggingSearchQueryParametersModel. It adds no members, so the item
	/// handling comes entirely from MVCModelValueNodeCollectionBase.
	/// </summary>
	[Serializable]
	public abstract class EldeDexLoggingSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EldeDexLoggingSearchQueryParametersModelValueNode, EldeDexLoggingSearchQueryParametersModel>
	{
		/// <summary>
		/// The constructor is protected, so only derived types can create it. Use the concrete
		/// subclass instead.
		/// </summary>
		protected EldeDexLoggingSearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
