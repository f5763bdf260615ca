namespace AlneDex.Mvc.Community.Common.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase;
	
    /// <summary>
    /// Concrete wrapper that lets a search query be held as a node value.
    /// </summary>
    [Serializable()]
	public class ExternalIntegrationMessageSearchQueryParametersModelValueNode : Generated.ExternalIntegrationMessageSearchQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryParametersModelValueNode"/> class.        
        /// </summary>
        public ExternalIntegrationMessageSearchQueryParametersModelValueNode()
        { 
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryParametersModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
		public ExternalIntegrationMessageSearchQueryParametersModelValueNode(ExternalIntegrationMessageSearchQueryParametersModel value)
            : base(value)
            { 
            }

        #endregion
    }
}
