using System;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
//Add additional using statements below.
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;
//Add additional using statements above.

namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
	/// <summary>
	/// Validator for the AnnualPurchasingPlanManagementBulkActionModel.
	/// </summary>
    [Serializable]
	[Validator(validatorTarget = typeof(AnnualPurchasingPlanManagementBulkActionModel), Name="AnnualPurchasingPlanManagementBulkActionModelValidatorGenerated")]
	public partial class AnnualPurchasingPlanManagementBulkActionModelValidatorGenerated : MVCModelValidator<AnnualPurchasingPlanManagementBulkActionModel>
	{
		/// <summary>
		/// Performs validation on the model.
		/// </summary>
		/// <param name="model">The model for validation.</param>
		/// <param name="executionContext">Execution context.</param>
		protected override void PerformValidation(AnnualPurchasingPlanManagementBulkActionModel model, Microsoft.Practices.EnterpriseLibrary.Validation.ValidationHandlerArgs<AnnualPurchasingPlanManagementBulkActionModel> executionContext)
        {
            // Only the presence of the model is checked here; no field of it is validated.
            // Wrapping the model in an anonymous object with a property named Value lets
            // EnsureNotNull report the failure under that name.
            EnsureNotNull(new { Value = model });

		}
	}
  
    /// <summary>
    /// Validator for the AnnualPurchasingPlanManagementBulkActionModelValueNode.
    /// </summary>
    [Serializable]
    [Validator(validatorTarget = typeof(AnnualPurchasingPlanManagementBulkActionModelValueNodeGenerated), Name = "AnnualPurchasingPlanManagementBulkActionModelValueNodeValidatorGenerated")]
    public partial class AnnualPurchasingPlanManagementBulkActionModelValueNodeValidatorGenerated : Microsoft.Practices.EnterpriseLibrary.Validation.Validator<AnnualPurchasingPlanManagementBulkActionModelValueNode>
	{
        /// <summary>
        /// Validates the model specific to constant rules and performs validation of proxy models.
        /// </summary>
        /// <param name="target">The model for validation.</param>
        /// <param name="currentTarget">Current object target.</param>
        /// <param name="key">Key within the target.</param>
        /// <param name="validationResults">Validation results.</param>
        protected override void DoValidate(AnnualPurchasingPlanManagementBulkActionModelValueNode target, object currentTarget, string key, Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults validationResults)
        {
            // A node with no wrapped model produces no results at all, so an empty node passes
            // validation. Any rule that requires a value has to be enforced elsewhere.
            if(target.Value != null)
            {
                // Runs the attribute-registered validators for the model type against the wrapped
                // value, which includes the model validator above.
                Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate<AnnualPurchasingPlanManagementBulkActionModel>(target.Value);
                // Results are merged only when at least one was produced; the null test guards
                // against Validate returning nothing.
                if (results != null && results.Count > 0)
                {
                    // Copies the inner model's results into the node's collection, so a failure on
                    // the model also fails the node.
                    AddResult(validationResults, results);
                }
            }	
        }
    }
    
	  
} // End of namespace AlneDex.BLTemplate.Mvc.App.Models  
