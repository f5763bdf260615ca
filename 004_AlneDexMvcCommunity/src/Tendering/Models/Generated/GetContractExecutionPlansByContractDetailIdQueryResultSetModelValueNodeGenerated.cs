/*
 * Wraps one GetContractExecutionPlansByContractDetailIdQueryResultSetModel row as a value node via
 * MVCModelValueNodeBase. It offers an empty constructor and one that passes a row model to the
 * base.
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
	public abstract class GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractExecutionPlansByContractDetailIdQueryResultSetModel>
	{
		//constructors
		public GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNodeGenerated() : base()
		{}
		/// <summary>
		/// Passes value to base(value) unchanged, without a null check of its own.
		/// </summary>
		public GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionPlansByContractDetailIdQueryResultSetModel value) : base(value)
		{}
	}
}
