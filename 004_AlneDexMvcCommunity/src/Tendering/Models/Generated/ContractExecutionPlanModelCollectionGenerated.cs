/*
 * Serializable abstract base that declares no members of its own, so any derived type gets all its
 * behaviour from NodeBase<ContractExecutionPlanModel>.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.ReferenceData.Mvc.Models;
	using Fenlalio.Receiver.Services.Contracts.DataContracts.Generated;
	
	
	
	[Serializable]
    public abstract  class ContractExecutionPlanModelCollectionGenerated : NodeBase<ContractExecutionPlanModel>
    {

	}

}
