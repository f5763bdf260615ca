/*
 * Generated validator base for contract-notice info rows. Its OnValidate override checks no field:
 * it starts isValid at true and returns it unchanged, so this step accepts every row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeInfoByPPIQueryResultSetModelValidatorGenerated : NodeValidator<ContractNoticeInfoByPPIQueryResultSetModel>
	{
		protected override bool OnValidate(ContractNoticeInfoByPPIQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
