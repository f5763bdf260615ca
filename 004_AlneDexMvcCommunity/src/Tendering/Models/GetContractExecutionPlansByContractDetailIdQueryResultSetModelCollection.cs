/*
 * Concrete collection type for GetContractExecutionPlansByContractDetailIdQueryResultSetModel
 * rows. It adds nothing beyond an implicit public constructor over the protected base one.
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
	public class GetContractExecutionPlansByContractDetailIdQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractExecutionPlansByContractDetailIdQueryResultSetModelCollectionGenerated
	{
	}
}
