/*
 * Generated validator base for indexed-search rows. Its OnValidate override checks no field: it
 * starts isValid at true and returns it unchanged, so this step accepts every row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<ContractNoticeIndexedSearchQueryResultSetModel>
	{
		protected override bool OnValidate(ContractNoticeIndexedSearchQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
}
