/*
 * Concrete collection type for GetContractDocumentsByRequestReferenceQueryResultSetModel rows. Its
 * implicit public constructor gives access to the base's protected one, and nothing else is added.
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
	public class GetContractDocumentsByRequestReferenceQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractDocumentsByRequestReferenceQueryResultSetModelCollectionGenerated
	{
	}
}
