#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	
	
	/// <summary>
	/// Validator for SignatureConfigurationSearchQueryParametersModel model node.
	/// 
    /// <br />
    /// <em>WARNING: THIS IS A GENERATED FILE</em>
    /// <br />
    /// <em>The use of partial classes is encouraged whenever additional functionality or customizations are needed. Directly editing generated classes is strongly discouraged as the code could be completely overwritten
    /// at next code generation run</em>. 
	/// </summary>
    [System.SerializableAttribute()]
    public abstract class SignatureConfigurationSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<SignatureConfigurationSearchQueryParametersModel>
    {
		
        /// <summary>
        /// This returns true for every node, so any combination of filter values is accepted. Rules
        /// belong in SignatureConfigurationSearchQueryParametersModelValidator.
        /// </summary>
        protected override bool OnValidate(SignatureConfigurationSearchQueryParametersModel node)
        {
			bool validationResult = true;
			
            return validationResult;
        }
    }
}
#pragma warning restore 1591
