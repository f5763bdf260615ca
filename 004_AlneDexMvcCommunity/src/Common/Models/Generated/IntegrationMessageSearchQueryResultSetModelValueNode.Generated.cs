namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Wraps a result model so it can sit as a value inside another tree.
    /// </summary>
    [Serializable()]
    public abstract class ExternalIntegrationMessageSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ExternalIntegrationMessageSearchQueryResultSetModel>
    {        
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryResultSetModelValueNode"/> class.        
        /// </summary>
        public ExternalIntegrationMessageSearchQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryResultSetModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public ExternalIntegrationMessageSearchQueryResultSetModelValueNodeGenerated(ExternalIntegrationMessageSearchQueryResultSetModel value)
            : base(value)
        {
        }

        #endregion
    }
}
