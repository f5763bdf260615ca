/*
 * Concrete execution-plan row with no members of its own. Its implicit public constructor runs the
 * base one that builds the nine nodes.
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
	public class GetContractExecutionPlansByContractDetailIdQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractExecutionPlansByContractDetailIdQueryResultSetModelGenerated
	{
	}
}
