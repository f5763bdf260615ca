/*
 * Gives the collection type for
 * GetContractDocumentsByProcurementContractReferenceQueryResultSetModel rows a base derived from
 * NodeBase over that row model, and adds nothing but a protected constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelCollectionGenerated : NodeBase<GetContractDocumentsByProcurementContractReferenceQueryResultSetModel>
	{
		/// <summary>
		/// Protected, so instances come only through subclasses such as the concrete collection
		/// class.
		/// </summary>
		protected GetContractDocumentsByProcurementContractReferenceQueryResultSetModelCollectionGenerated() : base()
		{}
	}
}
