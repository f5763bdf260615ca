namespace AlneDex.Mvc.Community.Common.Models
{
	using System;

    using Fenlalio.CommonLibrary.MvcBase;
    
    /// <summary>
    /// The view model of FileBaseConfigurationsEditModel.
    /// </summary>
    [Serializable()]
    public class FileBaseConfigurationsEditModelValueNodeCollectionValueNode : Generated.FileBaseConfigurationsEditModelValueNodeCollectionValueNodeGenerated	
	{
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="FileBaseConfigurationsEditModelValueNodeCollectionValueNode"/> class.        
        /// </summary>
        public FileBaseConfigurationsEditModelValueNodeCollectionValueNode()
        {
        }

        #endregion
    }
}
