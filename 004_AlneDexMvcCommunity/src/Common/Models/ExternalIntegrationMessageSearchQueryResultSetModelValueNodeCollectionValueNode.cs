/*
 * Gives the generated collection of result set value nodes a public constructor; the generated
 * base's constructor is protected, so this is the type to instantiate.
 */
namespace AlneDex.Mvc.Community.Common.Models
{
	using System;

    using Fenlalio.CommonLibrary.MvcBase;
    
    /// <summary>
    /// Restated since the attribute does not carry over from the base.
    /// </summary>
    [Serializable()]
    public class ExternalIntegrationMessageSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.ExternalIntegrationMessageSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated	
	{
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryResultSetModelValueNodeCollectionValueNode"/> class.        
        /// </summary>
        public ExternalIntegrationMessageSearchQueryResultSetModelValueNodeCollectionValueNode()
        {
        }

        #endregion
    }
}
