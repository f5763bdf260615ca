/*
 * Abstract base that binds MVCEntityModelValueNodeCollectionBase to configuration model value
 * nodes and their model type; its protected constructor means only derived classes create
 * instances.
 */
namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Each derived class must declare the attribute again.
    /// </summary>
    [Serializable()]
    public abstract class FileBaseConfigurationsModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FileBaseConfigurationsModelValueNode, FileBaseConfigurationsModel>
    {
 	    #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FileBaseConfigurationsModelValueNodeCollectionValueNode" /> class.
        /// </summary>
        protected FileBaseConfigurationsModelValueNodeCollectionValueNodeGenerated()
        {
        }

        #endregion
    }
}
