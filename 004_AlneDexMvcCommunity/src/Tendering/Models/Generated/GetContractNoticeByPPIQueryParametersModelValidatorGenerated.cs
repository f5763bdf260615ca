/*
 * Abstract validator for GetContractNoticeByPPIQueryParametersModel. OnValidate ignores the node
 * and returns true for any input, including null.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	[Serializable]
	public abstract class GetContractNoticeByPPIQueryParametersModelValidatorGenerated : NodeValidator<GetContractNoticeByPPIQueryParametersModel>
	{
		protected override bool OnValidate(GetContractNoticeByPPIQueryParametersModel node)
		{
			var result = true;


			return result;
		}
	}
}
