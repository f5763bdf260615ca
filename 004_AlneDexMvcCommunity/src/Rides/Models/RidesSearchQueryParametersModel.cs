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
    public class RidesSearchQueryParametersModel: RidesSearchQueryParametersModelGenerated
    {
        /// <summary>
        /// The base constructor creates and registers every filter node and attaches the validator,
        /// so no property is null after construction.
        /// </summary>
        public RidesSearchQueryParametersModel() : base() {}
    }
}
