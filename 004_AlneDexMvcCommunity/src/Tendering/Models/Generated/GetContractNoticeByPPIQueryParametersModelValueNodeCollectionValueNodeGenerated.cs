/*
 * Abstract collection value node over MVCModelValueNodeCollectionBase, pairing the PPI parameters
 * value node type with its model type. The protected constructor only calls the base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	[Serializable]
	public abstract class GetContractNoticeByPPIQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeByPPIQueryParametersModelValueNode, GetContractNoticeByPPIQueryParametersModel>
	{
		protected GetContractNoticeByPPIQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
