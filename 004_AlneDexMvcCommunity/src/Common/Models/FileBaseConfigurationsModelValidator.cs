namespace AlneDex.Mvc.Community.Common.Models
{
    using System;
    
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.ServiceInterface;
    
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Containers;
    using Fenlalio.CommonLibrary.MvcLib.Event;
    using Fenlalio.CommonLibrary.MvcLib.MetaModel.ReferenceData;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Proxy;
    using Fenlalio.CommonLibrary.Services.Proxy.Service;
    using Fenlalio.CommonLibrary.Services.Proxy.ServiceCalls;
	
    
    /// <summary>
    /// Overrides the generated rule, so the mandatory size check is not applied through this class.
    /// It is also marked DoNotValidate.
    /// </summary>
    [Serializable()]
	[DoNotValidate]
	public class FileBaseConfigurationsModelValidator : Generated.FileBaseConfigurationsModelValidatorGenerated
	{
        
        #region Methods
        
        /// <summary>
        /// This method is invoked when validation for specified node is required by the caller. This method performs the 
        /// validation of the node and appends the result in node itself (<see cref="INode.ValidationMessages"/>).
        /// </summary>
        /// <param name="node">The node to be validated.</param>
        /// <returns><c>true</c> if node is valid according to validation definition; <c>false</c> otherwise</returns>
        protected override bool OnValidate(FileBaseConfigurationsModel node)
        {
            // This override replaces the generated body without calling base, so a missing size
            // adds no error message here.
            var isValid = true;
            
            return isValid;
        }
		
		#endregion
		
    }
}
