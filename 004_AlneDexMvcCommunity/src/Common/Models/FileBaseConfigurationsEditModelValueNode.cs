namespace AlneDex.Mvc.Community.Common.Models
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcBase;
	
    /// <summary>
    /// The view model of FileBaseConfigurationsEditModel.
    /// </summary>
    [Serializable()]
	public class FileBaseConfigurationsEditModelValueNode : Generated.FileBaseConfigurationsEditModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="FileBaseConfigurationsEditModelValueNode"/> class.        
        /// </summary>
        public FileBaseConfigurationsEditModelValueNode()
        { 
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FileBaseConfigurationsEditModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
		public FileBaseConfigurationsEditModelValueNode(FileBaseConfigurationsEditModel value)
            : base(value)
            { 
            }

        #endregion
    }
}
