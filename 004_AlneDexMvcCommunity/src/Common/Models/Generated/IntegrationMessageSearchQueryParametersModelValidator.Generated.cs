namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// QueryModel
    /// </summary>
    [Serializable()]
	public abstract class ExternalIntegrationMessageSearchQueryParametersModelValidatorGenerated : NodeValidator<ExternalIntegrationMessageSearchQueryParametersModel>
	{
        #region Methods
        /// <summary>
        /// This method is invoked when validation for specified node is required by the caller. This method performs the 
        /// validation of the node and appends the result in node itself (<see cref="INode.ValidationMessages"/>).
        /// </summary>
        /// <param name="node">The node to be validated.</param>
        /// <returns><c>true</c> if node is valid according to validation definition; <c>false</c> otherwise</returns>
        protected override bool OnValidate(ExternalIntegrationMessageSearchQueryParametersModel node)
        {
			// This query has no rules of its own, so OnValidate always passes.
			var isValid = true;
            
            return isValid;
        }
		
		#endregion
    }  
}
