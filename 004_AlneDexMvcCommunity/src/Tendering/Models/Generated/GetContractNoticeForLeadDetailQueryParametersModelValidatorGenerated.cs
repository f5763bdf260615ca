/*
 * Backs the validator for the lead-detail query parameters model. OnValidate always succeeds, so
 * an empty or missing ContractNoticeUniqueIdentifier is not rejected here.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{	
    using System;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
	/// Abstract Validator base class for GetContractNoticeForLeadDetailQueryParametersModel class. 
	/// </summary>
    [Serializable]
    public abstract class GetContractNoticeForLeadDetailQueryParametersModelValidatorGenerated : NodeValidator<GetContractNoticeForLeadDetailQueryParametersModel>
	{
		/// <summary>
		/// OnValidate method.
		/// </summary>
        protected override bool OnValidate(GetContractNoticeForLeadDetailQueryParametersModel node)
		{
			// The flag is set once to true and is not changed afterwards.
			var result = true;

            // The method returns true no matter what the node argument holds.
            return result;
		}
	}
}
