namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    /// <summary>
    /// This is Generated file.  Do not edit.
    /// </summary>
    [Serializable()]
    public abstract class RidesSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<RidesSearchQueryResultSetModel>
    {
        #region Constructor
        
        /// <summary>
        /// .ctor
        /// </summary>
        public RidesSearchQueryResultSetModelValueNodeGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="value">
        /// initial value
        /// </param>
        public RidesSearchQueryResultSetModelValueNodeGenerated(RidesSearchQueryResultSetModel value) : 
                base(value)
        {
        }
        #endregion
    }
}
