/*
 * Provides the base for a collection value node whose items are
 * GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode wrappers over the
 * execution-plan row model. MVCModelValueNodeCollectionBase takes both types, and the protected
 * constructor leaves creation to the concrete subclass.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode, GetContractExecutionPlansByContractDetailIdQueryResultSetModel>
	{
		protected GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
		{}
	}
}
