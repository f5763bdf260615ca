namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// The view model of FileBaseConfigurationsEditModel.
    /// </summary>
    [Serializable()]
    public abstract class FileBaseConfigurationsEditModelCollectionGenerated : NodeBase<FileBaseConfigurationsEditModel>
    {
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="FileBaseConfigurationsEditModelCollection"/> class.        
        /// </summary>
        protected FileBaseConfigurationsEditModelCollectionGenerated()
        {
        }

        #endregion
    }
}
