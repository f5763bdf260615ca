/*
 * Abstract base fixing NodeBase to the result set model; its protected constructor leaves creation
 * to the concrete collection class, which adds the public constructor.
 */
namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Subclasses repeat this attribute since it is not inherited.
    /// </summary>
    [Serializable()]
    public abstract class ExternalIntegrationMessageSearchQueryResultSetModelCollectionGenerated : NodeBase<ExternalIntegrationMessageSearchQueryResultSetModel>
    {
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryResultSetModelCollection"/> class.        
        /// </summary>
        protected ExternalIntegrationMessageSearchQueryResultSetModelCollectionGenerated()
        {
        }

        #endregion
    }
}
