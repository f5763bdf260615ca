/*
 * Abstract base binding MVCModelValueNodeCollectionBase to result set value nodes and the result
 * set model type, the plain-model counterpart of the entity collection base used by the
 * configuration models; its constructor is protected.
 */
namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Not inherited by subclasses.
    /// </summary>
    [Serializable()]
    public abstract class ExternalIntegrationMessageSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ExternalIntegrationMessageSearchQueryResultSetModelValueNode, ExternalIntegrationMessageSearchQueryResultSetModel>
    {
 	    #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryResultSetModelValueNodeCollectionValueNode" /> class.
        /// </summary>
        protected ExternalIntegrationMessageSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {
        }

        #endregion
    }
}
