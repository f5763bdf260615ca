namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// The view model of FileBaseConfigurationsEditModel.
    /// </summary>
    [Serializable()]
    public abstract class FileBaseConfigurationsEditModelValueNodeGenerated : MVCModelValueNodeBase<FileBaseConfigurationsEditModel>
    {        
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="FileBaseConfigurationsEditModelValueNode"/> class.        
        /// </summary>
        public FileBaseConfigurationsEditModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FileBaseConfigurationsEditModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public FileBaseConfigurationsEditModelValueNodeGenerated(FileBaseConfigurationsEditModel value)
            : base(value)
        {
        }

        #endregion
    }
}
