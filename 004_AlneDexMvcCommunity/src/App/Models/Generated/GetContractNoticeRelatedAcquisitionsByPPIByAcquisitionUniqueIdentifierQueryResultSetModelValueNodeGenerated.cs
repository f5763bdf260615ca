/*
 * Wraps a single contract-notice related acquisition row as a value node. One constructor leaves
 * the value to the base, and the other passes the given row to the base.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
	using System;
	using System.Drawing.Imaging;

	using Fenlalio.CommonLibrary.Common.Reflection;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;


	[Serializable]
	public abstract class GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModel>
	{
		public GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}

		public GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModel value)
			: base(value)
		{
		}
	}
}
