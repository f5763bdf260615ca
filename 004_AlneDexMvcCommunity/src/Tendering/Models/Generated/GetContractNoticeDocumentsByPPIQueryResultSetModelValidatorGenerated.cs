/*
 * Backs the validator that the PPI documents result-set model creates in its constructor. Its
 * OnValidate override passes every node, whatever its five value nodes hold.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{	
    using System;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
	/// Abstract Validator base class for GetContractNoticeDocumentsByPPIQueryResultSetModel class. 
	/// </summary>
    [Serializable]
    public abstract class GetContractNoticeDocumentsByPPIQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeDocumentsByPPIQueryResultSetModel>
	{
		/// <summary>
		/// OnValidate method.
		/// </summary>
        protected override bool OnValidate(GetContractNoticeDocumentsByPPIQueryResultSetModel node)
		{
			// Nothing between this assignment and the return changes the flag.
			var result = true;

            // The result is true for every input, since the node argument goes unused.
            return result;
		}
	}
}
