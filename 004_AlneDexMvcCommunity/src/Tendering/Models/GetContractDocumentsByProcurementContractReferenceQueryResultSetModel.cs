/*
 * Concrete GetContractDocumentsByProcurementContractReferenceQueryResultSetModel row that adds
 * nothing, so its three nodes, validator and IsDirty come from its base. Its implicit public
 * constructor is what makes the abstract base instantiable.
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
	/// <summary>
	/// SerializableAttribute is not inherited, so each concrete class marks itself again.
	/// </summary>
	[Serializable]
	public class GetContractDocumentsByProcurementContractReferenceQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractDocumentsByProcurementContractReferenceQueryResultSetModelGenerated
	{
	}
}
