namespace AlneDex.Mvc.Community.Common.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase;
    
    /// <summary>
    /// QueryModel
    /// </summary>
    [Serializable()]
	public class ExternalIntegrationMessageSearchQueryParametersModelValidator : Generated.ExternalIntegrationMessageSearchQueryParametersModelValidatorGenerated
	{
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryParametersModelValidator"/> class.        
        /// </summary>
        public ExternalIntegrationMessageSearchQueryParametersModelValidator()
        {
        }

        #endregion
    }
}
