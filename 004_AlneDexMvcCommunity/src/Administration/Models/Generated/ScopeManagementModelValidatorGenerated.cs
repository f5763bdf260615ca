#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	
	
	/// <summary>
	/// Validator for ScopeManagementModel model node.
	/// 
    /// <br />
    /// <em>WARNING: THIS IS A GENERATED FILE</em>
    /// <br />
    /// <em>The use of partial classes is encouraged whenever additional functionality or customizations are needed. Directly editing generated classes is strongly discouraged as the code could be completely overwritten
    /// at next code generation run</em>. 
	/// </summary>
    [System.SerializableAttribute()]
    public abstract class ScopeManagementModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ScopeManagementModel>
    {
		
        /// <summary>
        /// This returns true for every node, so validation accepts any state of the model. Extra
        /// rules belong in the ScopeManagementModelValidator partial class.
        /// </summary>
        protected override bool OnValidate(ScopeManagementModel node)
        {
			bool validationResult = true;
			
            return validationResult;
        }
    }
}
#pragma warning restore 1591
