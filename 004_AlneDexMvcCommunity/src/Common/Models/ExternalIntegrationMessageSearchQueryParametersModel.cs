namespace AlneDex.Mvc.Community.Common.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase;
	
    /// <summary>
    /// Concrete search query. All nodes and the validator come from the generated base.
    /// </summary>
    [Serializable()]
	public class ExternalIntegrationMessageSearchQueryParametersModel : Generated.ExternalIntegrationMessageSearchQueryParametersModelGenerated
    {         
        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryParametersModel" /> class.
        /// </summary>
        public ExternalIntegrationMessageSearchQueryParametersModel()
        {
        }
    }
}
