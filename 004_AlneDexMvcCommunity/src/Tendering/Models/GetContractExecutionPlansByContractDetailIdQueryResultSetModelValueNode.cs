/*
 * Concrete value node around one GetContractExecutionPlansByContractDetailIdQueryResultSetModel
 * row. Because C# constructors are not inherited, both the empty and the row-taking form are
 * redeclared and forward to the base.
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
	public class GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNodeGenerated
	{
		public GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode() : base()
		{
		}

		public GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode(AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionPlansByContractDetailIdQueryResultSetModel value) : base(value)
		{
		}
	}
}
