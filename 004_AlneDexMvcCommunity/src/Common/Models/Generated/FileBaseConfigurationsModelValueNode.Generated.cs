namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Wraps the file settings entity so it can be a child value, such as Config on the edit
    /// screen.
    /// </summary>
    [Serializable()]
    public abstract class FileBaseConfigurationsModelValueNodeGenerated : MVCEntityModelValueNodeBase<FileBaseConfigurationsModel>
    {        
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="FileBaseConfigurationsModelValueNode"/> class.        
        /// </summary>
        public FileBaseConfigurationsModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FileBaseConfigurationsModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public FileBaseConfigurationsModelValueNodeGenerated(FileBaseConfigurationsModel value)
            : base(value)
        {
        }

        #endregion
    }
}
