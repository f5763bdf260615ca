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
    public class RidesSearchQueryResultSetModelValueNode: RidesSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Wraps one result row as a node value; this constructor starts with no row assigned.
        /// </summary>
        public RidesSearchQueryResultSetModelValueNode() : base() {}
        /// <summary>
        /// The given row becomes the initial value of the node.
        /// </summary>
        public RidesSearchQueryResultSetModelValueNode(RidesSearchQueryResultSetModel value) : base(value) {}
    }
}
