using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated model validator that should not be edited by the user.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValidatorGenerated : NodeValidator<RENVITECSupplierGetPendingAccessRequestsQueryParametersModel>
    {
        /// <summary>
        /// Performs the validation logic for 'AlneDex.Mvc.Community.Users.Models.RENVITECSupplierGetPendingAccessRequestsQueryParametersModel' model.
        /// </summary>
        /// <param name="node">Nodes of specified type.</param>
        /// <returns>The validation result.</returns>
        protected override bool OnValidate(RENVITECSupplierGetPendingAccessRequestsQueryParametersModel node)
        {
            // No checks are generated, so an empty company code or a reversed date range still
            // passes unless the derived validator adds rules.
            bool result = true;
            
            return result;
        }
    }
}
