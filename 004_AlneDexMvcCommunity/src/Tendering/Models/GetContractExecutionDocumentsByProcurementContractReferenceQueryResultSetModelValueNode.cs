/*
 * Concrete value node around one
 * GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModel row. Constructors
 * are not inherited in C#, so the empty and the row-taking constructor are both declared here,
 * each forwarding to the base constructor of the same shape.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated
	{
		public GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModelValueNode() : base()
		{
		}

		public GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModelValueNode(AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModel value) : base(value)
		{
		}
	}
}
