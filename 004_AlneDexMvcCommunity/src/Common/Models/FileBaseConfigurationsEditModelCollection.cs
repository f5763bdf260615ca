namespace AlneDex.Mvc.Community.Common.Models
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcBase;
    
    /// <summary>
    /// The view model of FileBaseConfigurationsEditModel.
    /// </summary>
    [Serializable()]
	public class FileBaseConfigurationsEditModelCollection : Generated.FileBaseConfigurationsEditModelCollectionGenerated
    {
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="FileBaseConfigurationsEditModelCollection"/> class.        
        /// </summary>
        public FileBaseConfigurationsEditModelCollection()
        {
        }

        #endregion
    }
}
