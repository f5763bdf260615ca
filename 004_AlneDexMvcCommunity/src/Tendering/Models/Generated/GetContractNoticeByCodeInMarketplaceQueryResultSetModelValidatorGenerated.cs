/*
 * Abstract validator for GetContractNoticeByCodeInMarketplaceQueryResultSetModel. OnValidate never
 * reads the node and returns true for any argument, including null.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	[Serializable]
	public abstract class GetContractNoticeByCodeInMarketplaceQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeByCodeInMarketplaceQueryResultSetModel>
	{
		protected override bool OnValidate(GetContractNoticeByCodeInMarketplaceQueryResultSetModel node)
		{
			var result = true;


			return result;
		}
	}
}
