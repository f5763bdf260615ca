/*
 * Public-constructible collection of configuration model value nodes, built on the entity-model
 * collection base, unlike the search model collections.
 */
namespace AlneDex.Mvc.Community.Common.Models
{
	using System;

    using Fenlalio.CommonLibrary.MvcBase;
    
    /// <summary>
    /// Repeated because the attribute is not inherited.
    /// </summary>
    [Serializable()]
    public class FileBaseConfigurationsModelValueNodeCollectionValueNode : Generated.FileBaseConfigurationsModelValueNodeCollectionValueNodeGenerated	
	{
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="FileBaseConfigurationsModelValueNodeCollectionValueNode"/> class.        
        /// </summary>
        public FileBaseConfigurationsModelValueNodeCollectionValueNode()
        {
        }

        #endregion
    }
}
