namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    /// <summary>
    /// This is Generated file.  Do not edit.
    /// </summary>
    [Serializable()]
    public abstract class RidesSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<RidesSearchQueryParametersModel>
    {
        #region Constructor
        
        /// <summary>
        /// .ctor
        /// </summary>
        public RidesSearchQueryParametersModelValueNodeGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="value">
        /// initial value
        /// </param>
        public RidesSearchQueryParametersModelValueNodeGenerated(RidesSearchQueryParametersModel value) : 
                base(value)
        {
        }
        #endregion
    }
}
