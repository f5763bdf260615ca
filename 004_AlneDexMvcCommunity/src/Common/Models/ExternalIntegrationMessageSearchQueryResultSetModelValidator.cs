/*
 * Concrete validator for result set models that overrides nothing, so the generated OnValidate
 * runs, and it returns true without adding any validation messages.
 */
namespace AlneDex.Mvc.Community.Common.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase;
    
    /// <summary>
    /// Declared again because the attribute is not inherited.
    /// </summary>
    [Serializable()]
	public class ExternalIntegrationMessageSearchQueryResultSetModelValidator : Generated.ExternalIntegrationMessageSearchQueryResultSetModelValidatorGenerated
	{
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryResultSetModelValidator"/> class.        
        /// </summary>
        public ExternalIntegrationMessageSearchQueryResultSetModelValidator()
        {
        }

        #endregion
    }
}
