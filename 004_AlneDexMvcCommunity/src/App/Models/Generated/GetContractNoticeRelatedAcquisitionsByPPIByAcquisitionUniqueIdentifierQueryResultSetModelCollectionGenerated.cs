/*
 * Gives contract-notice related acquisition rows a collection node type. It is an abstract
 * NodeBase typed to that row model, and its protected constructor only calls the base, so
 * instances come from a derived class.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
	using System;
	using System.Drawing.Imaging;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common.Reflection;
	using Fenlalio.CommonLibrary.MvcLib.Models;


	[Serializable]
	public abstract class GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModel>
	{
		protected GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelCollectionGenerated()
			: base()
		{
		}
	}
}
