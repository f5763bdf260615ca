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
    public class RidesSearchQueryParametersModelValueNodeCollectionValueNode: RidesSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Collects value nodes that each wrap one parameters model; starts with no entries.
        /// </summary>
        public RidesSearchQueryParametersModelValueNodeCollectionValueNode() : base() {}
    }
}
