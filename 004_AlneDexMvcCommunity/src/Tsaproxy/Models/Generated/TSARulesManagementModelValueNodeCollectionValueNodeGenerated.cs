/*
 * Binds the generic value-node collection base to the rules-management value node and model types,
 * so all collection behavior comes from that base class.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated {

	using System;

	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MetaModels.Enums;
	using Fenlalio.CommonLibrary.MetaModels.Helpers;

	/// <summary>
	/// Abstract with an empty body; the concrete subclass in the Models namespace adds only a
	/// parameterless constructor.
	/// </summary>
	[Serializable]
	public abstract class TSARulesManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TSARulesManagementModelValueNode, TSARulesManagementModel> {
	}

}
