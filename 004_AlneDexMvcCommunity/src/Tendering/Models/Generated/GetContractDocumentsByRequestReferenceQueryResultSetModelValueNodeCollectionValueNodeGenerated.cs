/*
 * Forms the base for a collection value node whose items are
 * GetContractDocumentsByRequestReferenceQueryResultSetModelValueNode wrappers over the
 * request-reference row model. MVCModelValueNodeCollectionBase gets both types, and the protected
 * constructor leaves instantiation to the concrete subclass.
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
	public abstract class GetContractDocumentsByRequestReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.GetContractDocumentsByRequestReferenceQueryResultSetModelValueNode, GetContractDocumentsByRequestReferenceQueryResultSetModel>
	{
		protected GetContractDocumentsByRequestReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
		{}
	}
}
