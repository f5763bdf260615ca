/*
 * Makes the generated NodeBase-derived collection of search query parameter models instantiable by
 * adding a public constructor.
 */
namespace AlneDex.Mvc.Community.Common.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase;
    
    /// <summary>
    /// SerializableAttribute is not inherited, so each concrete class repeats it to stay
    /// serializable.
    /// </summary>
    [Serializable()]
	public class ExternalIntegrationMessageSearchQueryParametersModelCollection : Generated.ExternalIntegrationMessageSearchQueryParametersModelCollectionGenerated
    {
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryParametersModelCollection"/> class.        
        /// </summary>
        public ExternalIntegrationMessageSearchQueryParametersModelCollection()
        {
        }

        #endregion
    }
}
