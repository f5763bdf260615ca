/*
 * Backs the validator created by the request documents result-set model's constructor. OnValidate
 * reports success on every call, ignoring the Name, Description, Document, IsPublic and
 * DocCreateDate nodes.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{	
    using System;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
	/// Abstract Validator base class for GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel class. 
	/// </summary>
    [Serializable]
    public abstract class GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// OnValidate method.
		/// </summary>
        protected override bool OnValidate(GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel node)
		{
			// This is the only assignment to the flag, so a failing result is not possible here.
			var result = true;

            // Every node passes, a null node included, because its members are never read.
            return result;
		}
	}
}
