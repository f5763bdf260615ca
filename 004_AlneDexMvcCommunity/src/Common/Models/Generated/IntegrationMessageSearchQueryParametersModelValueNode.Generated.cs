namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// QueryModel
    /// </summary>
    [Serializable()]
    public abstract class ExternalIntegrationMessageSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ExternalIntegrationMessageSearchQueryParametersModel>
    {        
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryParametersModelValueNode"/> class.        
        /// </summary>
        public ExternalIntegrationMessageSearchQueryParametersModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryParametersModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public ExternalIntegrationMessageSearchQueryParametersModelValueNodeGenerated(ExternalIntegrationMessageSearchQueryParametersModel value)
            : base(value)
        {
        }

        #endregion
    }
}
