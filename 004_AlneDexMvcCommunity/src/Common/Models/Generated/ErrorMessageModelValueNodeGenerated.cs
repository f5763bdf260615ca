namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    
    /// <summary>
    /// This is the ErrorMessageModelValueNodeGenerated.
    /// </summary>
    [Serializable]
    public abstract class ErrorMessageModelValueNodeGenerated : MVCEntityModelValueNodeBase<ErrorMessageModel>
    {
        
        
        
        /// <summary>
        /// The constructor for parameterless ErrorMessageModelValueNodeGenerated.
        /// </summary>
        public ErrorMessageModelValueNodeGenerated() : 
                base()
        {
        }
        
        
        
        /// <summary>
        /// The parameterized constructor for ErrorMessageModelValueNodeGenerated.
        /// </summary>
        public ErrorMessageModelValueNodeGenerated(ErrorMessageModel value) : 
                base(value)
        {
        }
    }
}
