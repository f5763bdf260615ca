/*
 * Gives the collection type for GetContractExecutionPlansByContractDetailIdQueryResultSetModel
 * rows a NodeBase base typed over that row model. It has only a protected constructor, so the
 * concrete collection class is what gets created.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetContractExecutionPlansByContractDetailIdQueryResultSetModelCollectionGenerated : NodeBase<GetContractExecutionPlansByContractDetailIdQueryResultSetModel>
	{
		protected GetContractExecutionPlansByContractDetailIdQueryResultSetModelCollectionGenerated() : base()
		{}
	}
}
