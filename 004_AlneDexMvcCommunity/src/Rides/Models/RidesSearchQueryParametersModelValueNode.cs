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
    public class RidesSearchQueryParametersModelValueNode: RidesSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Wraps a parameters model as a single node value; this constructor starts with no model
        /// assigned.
        /// </summary>
        public RidesSearchQueryParametersModelValueNode() : base() {}
        /// <summary>
        /// The given model becomes the initial value of the node.
        /// </summary>
        public RidesSearchQueryParametersModelValueNode(RidesSearchQueryParametersModel value) : base(value) {}
    }
}
