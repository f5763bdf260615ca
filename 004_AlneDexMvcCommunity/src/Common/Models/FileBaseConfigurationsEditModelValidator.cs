namespace AlneDex.Mvc.Community.Common.Models
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcBase;
	
    
    /// <summary>
    /// The view model of FileBaseConfigurationsEditModel.
    /// </summary>
    [Serializable()]
	public class FileBaseConfigurationsEditModelValidator : Generated.FileBaseConfigurationsEditModelValidatorGenerated
	{
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="FileBaseConfigurationsEditModelValidator"/> class.        
        /// </summary>
        public FileBaseConfigurationsEditModelValidator()
        {
        }

        #endregion
    }
}
