/*
 * Provides the NodeBase-derived base for the collection type of
 * GetContractDocumentsByRequestReferenceQueryResultSetModel rows, with nothing added beyond a
 * protected constructor.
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
	public abstract class GetContractDocumentsByRequestReferenceQueryResultSetModelCollectionGenerated : NodeBase<GetContractDocumentsByRequestReferenceQueryResultSetModel>
	{
		/// <summary>
		/// Protected, so only subclasses such as the concrete collection class can be created.
		/// </summary>
		protected GetContractDocumentsByRequestReferenceQueryResultSetModelCollectionGenerated() : base()
		{}
	}
}
