/*
 * Abstract base that only fixes NodeBase to FileBaseConfigurationsModel; its protected constructor
 * leaves creation to the concrete collection class.
 */
namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Derived classes must declare this attribute again.
    /// </summary>
    [Serializable()]
    public abstract class FileBaseConfigurationsModelCollectionGenerated : NodeBase<FileBaseConfigurationsModel>
    {
        #region Constructors

        /// <summary>       
        ///  Initializes a new instance of the <see cref="FileBaseConfigurationsModelCollection"/> class.        
        /// </summary>
        protected FileBaseConfigurationsModelCollectionGenerated()
        {
        }

        #endregion
    }
}
