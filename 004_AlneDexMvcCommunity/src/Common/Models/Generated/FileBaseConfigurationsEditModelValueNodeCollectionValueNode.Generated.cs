namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// The view model of FileBaseConfigurationsEditModel.
    /// </summary>
    [Serializable()]
    public abstract class FileBaseConfigurationsEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<FileBaseConfigurationsEditModelValueNode, FileBaseConfigurationsEditModel>
    {
 	    #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FileBaseConfigurationsEditModelValueNodeCollectionValueNode" /> class.
        /// </summary>
        protected FileBaseConfigurationsEditModelValueNodeCollectionValueNodeGenerated()
        {
        }

        #endregion
    }
}
