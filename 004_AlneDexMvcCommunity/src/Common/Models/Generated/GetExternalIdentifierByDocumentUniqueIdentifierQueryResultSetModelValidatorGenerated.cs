using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	/// <summary>
	/// Model validator implementation. This is a generated class.
	/// </summary>
	[System.Serializable()]
	public abstract class GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// Base validation implementation.
		/// </summary>
		protected override bool OnValidate(GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel node)
		{
			// No field is checked, so empty or missing identifiers are accepted.
			bool retVal = true;

			return retVal;
		}

	}
}
