/*
 * Abstract value node for GetContractNoticeByPPIQueryParametersModel. One constructor builds it
 * empty, the other forwards the given model to the base constructor, and neither adds logic.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	[Serializable]
	public abstract class GetContractNoticeByPPIQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeByPPIQueryParametersModel>
	{
		public GetContractNoticeByPPIQueryParametersModelValueNodeGenerated() : base()
		{
		}

		public GetContractNoticeByPPIQueryParametersModelValueNodeGenerated(GetContractNoticeByPPIQueryParametersModel value) : base(value)
		{
		}
	}
}
