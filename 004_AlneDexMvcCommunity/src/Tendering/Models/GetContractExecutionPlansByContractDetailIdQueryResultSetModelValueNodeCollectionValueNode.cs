/*
 * Concrete collection value node for
 * GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode items. It adds only an
 * implicit public constructor that reaches its base's protected one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
}
