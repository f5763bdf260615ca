/*
 * Concrete execution-document row with no members of its own. Its implicit public constructor runs
 * the base constructor that builds the five nodes and sets the validator.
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
	public class GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModelGenerated
	{
	}
}
