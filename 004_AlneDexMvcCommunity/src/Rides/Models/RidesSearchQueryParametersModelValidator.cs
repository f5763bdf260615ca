namespace AlneDex.Mvc.Community.Rides.Models
{
    using AlneDex.Mvc.Community.Rides.Models.Generated;
    #region Usings
    using System;
    using System.Xml.Serialization;
    #endregion

    /// <summary>
    /// This is Generated file.  Feel free to modify this class body to implement business logic or
    /// other custom methods and properties.
    /// </summary>
    [Serializable()]
    public class RidesSearchQueryParametersModelValidator: RidesSearchQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// The generated rule set always accepts the parameters model, so any filter combination
        /// passes.
        /// </summary>
        public RidesSearchQueryParametersModelValidator() : base() {}
        
    }
}
