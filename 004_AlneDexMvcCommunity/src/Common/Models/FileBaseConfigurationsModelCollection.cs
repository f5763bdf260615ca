namespace AlneDex.Mvc.Community.Common.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase;
    
    /// <summary>
    /// Concrete set of file settings entities.
    /// </summary>
    [Serializable()]
	public class FileBaseConfigurationsModelCollection : Generated.FileBaseConfigurationsModelCollectionGenerated
    {
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="FileBaseConfigurationsModelCollection"/> class.        
        /// </summary>
        public FileBaseConfigurationsModelCollection()
        {
        }

        #endregion
    }
}
