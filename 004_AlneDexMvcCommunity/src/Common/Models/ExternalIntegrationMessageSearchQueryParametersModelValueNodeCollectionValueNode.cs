/*
 * Gives the generated collection of search parameter value nodes a public constructor, since the
 * generated base's own constructor is protected.
 */
namespace AlneDex.Mvc.Community.Common.Models
{
	using System;

    using Fenlalio.CommonLibrary.MvcBase;
    
    /// <summary>
    /// Repeated here because SerializableAttribute does not pass to derived classes.
    /// </summary>
    [Serializable()]
    public class ExternalIntegrationMessageSearchQueryParametersModelValueNodeCollectionValueNode : Generated.ExternalIntegrationMessageSearchQueryParametersModelValueNodeCollectionValueNodeGenerated	
	{
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryParametersModelValueNodeCollectionValueNode"/> class.        
        /// </summary>
        public ExternalIntegrationMessageSearchQueryParametersModelValueNodeCollectionValueNode()
        {
        }

        #endregion
    }
}
