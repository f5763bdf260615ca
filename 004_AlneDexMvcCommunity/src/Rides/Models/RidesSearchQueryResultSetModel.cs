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
    public class RidesSearchQueryResultSetModel: RidesSearchQueryResultSetModelGenerated
    {
        /// <summary>
        /// The base constructor creates and registers every result column node and attaches the
        /// validator.
        /// </summary>
        public RidesSearchQueryResultSetModel() : base() {}
    }
}
