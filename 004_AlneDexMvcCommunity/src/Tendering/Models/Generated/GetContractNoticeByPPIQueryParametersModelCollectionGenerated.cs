/*
 * Abstract tree node generic over GetContractNoticeByPPIQueryParametersModel; its protected
 * constructor only calls the base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	[Serializable]
	public abstract class GetContractNoticeByPPIQueryParametersModelCollectionGenerated : NodeBase<GetContractNoticeByPPIQueryParametersModel>
	{
		protected GetContractNoticeByPPIQueryParametersModelCollectionGenerated() : base()
		{
		}
	}
}
