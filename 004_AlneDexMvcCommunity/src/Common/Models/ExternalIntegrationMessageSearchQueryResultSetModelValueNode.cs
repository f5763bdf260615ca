namespace AlneDex.Mvc.Community.Common.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase;
	
    /// <summary>
    /// Concrete wrapper for a result row.
    /// </summary>
    [Serializable()]
	public class ExternalIntegrationMessageSearchQueryResultSetModelValueNode : Generated.ExternalIntegrationMessageSearchQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryResultSetModelValueNode"/> class.        
        /// </summary>
        public ExternalIntegrationMessageSearchQueryResultSetModelValueNode()
        { 
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryResultSetModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
		public ExternalIntegrationMessageSearchQueryResultSetModelValueNode(ExternalIntegrationMessageSearchQueryResultSetModel value)
            : base(value)
            { 
            }

        #endregion
    }
}
