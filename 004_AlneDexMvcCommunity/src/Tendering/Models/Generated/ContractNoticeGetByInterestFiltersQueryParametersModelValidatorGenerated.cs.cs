namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
	/// Represents the generated validator base-class for ContractNoticeGetByInterestFiltersQueryParametersModel.
	/// </summary>
    [Serializable]
    public abstract class ContractNoticeGetByInterestFiltersQueryParametersModelValidatorGenerated : NodeValidator<ContractNoticeGetByInterestFiltersQueryParametersModel>
    {
		/// <summary>
		/// Implements <see cref="NodeValidator{TNode}.OnValidate(TNode)" /> to validate the properties of the <paramref name="node" />.
		/// </summary>
		/// <returns>A boolean indicating whether or not the node was considered valid after validation.</returns>
		/// <param name="node">The node of the generic type to validate.</param>
        protected override bool OnValidate(ContractNoticeGetByInterestFiltersQueryParametersModel node)
        {
            // No property rules are checked here, so every model passes; constraints such as the
            // price or date ranges must be added in the derived validator or left to the service.
            bool isValid = true;
            return isValid;
        }
    }
}
