/*
 * Public validator type for language result rows. It adds a parameterless constructor and takes
 * all validation from its base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetLanguagesFromContractNoticeQueryResultSetModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.GetLanguagesFromContractNoticeQueryResultSetModelValidatorGenerated
	{
		public GetLanguagesFromContractNoticeQueryResultSetModelValidator()
		{
		}
	}
}
