/*
 * Makes the generated NodeBase-derived collection of search result set models instantiable by
 * adding a public constructor to it.
 */
namespace AlneDex.Mvc.Community.Common.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase;
    
    /// <summary>
    /// SerializableAttribute is not inherited, so the concrete class declares it again.
    /// </summary>
    [Serializable()]
	public class ExternalIntegrationMessageSearchQueryResultSetModelCollection : Generated.ExternalIntegrationMessageSearchQueryResultSetModelCollectionGenerated
    {
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryResultSetModelCollection"/> class.        
        /// </summary>
        public ExternalIntegrationMessageSearchQueryResultSetModelCollection()
        {
        }

        #endregion
    }
}
