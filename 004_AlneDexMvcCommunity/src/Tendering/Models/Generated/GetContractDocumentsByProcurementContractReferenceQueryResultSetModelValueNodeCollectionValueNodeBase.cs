/*
 * Sets up the base for a collection value node over
 * GetContractDocumentsByProcurementContractReferenceQueryResultSetModel rows.
 * MVCModelValueNodeCollectionBase receives the concrete single-row value node as item type and the
 * row model as model type. Only a protected constructor is added, so the concrete collection value
 * node subclass is what code creates.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNode, GetContractDocumentsByProcurementContractReferenceQueryResultSetModel>
	{
		protected GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
		{}
	}
}
