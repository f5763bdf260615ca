/*
 * Wraps one GetContractDocumentsByProcurementContractReferenceQueryResultSetModel row as a value
 * node by deriving from MVCModelValueNodeBase over that model. It offers an empty constructor and
 * one that passes a given row model on to the base.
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
	public abstract class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractDocumentsByProcurementContractReferenceQueryResultSetModel>
	{
		//constructors
		public GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated() : base()
		{}
		/// <summary>
		/// The row model goes to base(value) unchanged; this layer adds no null check of its own.
		/// </summary>
		public GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetContractDocumentsByProcurementContractReferenceQueryResultSetModel value) : base(value)
		{}
	}
}
