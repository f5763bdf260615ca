/*
 * Defines an abstract collection of value nodes for contract-notice related acquisition rows,
 * generic over the value node type and the row model. Its constructor only calls the base.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
	using System;

	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	[Serializable]
	public abstract class GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValueNode, GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModel>
	{
		protected GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
	}
}
