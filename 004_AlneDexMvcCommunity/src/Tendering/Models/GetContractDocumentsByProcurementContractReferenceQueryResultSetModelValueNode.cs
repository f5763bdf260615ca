/*
 * Concrete value node around one
 * GetContractDocumentsByProcurementContractReferenceQueryResultSetModel row. C# does not inherit
 * constructors, so both forms, the empty one and the one taking a row model, are declared again
 * here and forward to their base counterparts.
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
	public class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated
	{
		public GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNode() : base()
		{
		}

		public GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNode(AlneDex.Mvc.Community.Tendering.Models.GetContractDocumentsByProcurementContractReferenceQueryResultSetModel value) : base(value)
		{
		}
	}
}
