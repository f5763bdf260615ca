/*
 * Concrete validator for document result rows.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetMessagesDocumentsByRequestReferenceQueryResultSetModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.GetMessagesDocumentsByRequestReferenceQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Public so that the row model's base constructor can create one per model. Validation is
		/// the base override, which returns true.
		/// </summary>
		public GetMessagesDocumentsByRequestReferenceQueryResultSetModelValidator()
		{
		}
	}
}
