namespace AlneDex.Mvc.Community.Common.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase;
	
    /// <summary>
    /// Concrete wrapper used for the Config property of the edit screen.
    /// </summary>
    [Serializable()]
	public class FileBaseConfigurationsModelValueNode : Generated.FileBaseConfigurationsModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="FileBaseConfigurationsModelValueNode"/> class.        
        /// </summary>
        public FileBaseConfigurationsModelValueNode()
        { 
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FileBaseConfigurationsModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
		public FileBaseConfigurationsModelValueNode(FileBaseConfigurationsModel value)
            : base(value)
            { 
            }

        #endregion
    }
}
