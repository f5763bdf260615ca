using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents the query parameters used when running the "GetScheduledPageRedirectionsQuery" query
    /// </summary>
    [Serializable]
    public class GetScheduledPageRedirectionsQueryParametersModel : Generated.GetScheduledPageRedirectionsQueryParametersModelGenerated
    {
        /// <summary>
        /// The base constructor creates the date node and attaches the validator.
        /// </summary>
        public GetScheduledPageRedirectionsQueryParametersModel() : base() { }
    }
    /// <summary>
    /// Represents a value node containing a "GetScheduledPageRedirectionsQueryParametersModel"
    /// </summary>
    [Serializable]
    public class GetScheduledPageRedirectionsQueryParametersModelValueNode : Generated.GetScheduledPageRedirectionsQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Both constructors pass straight to the base, with or without an initial parameters
        /// model.
        /// </summary>
        public GetScheduledPageRedirectionsQueryParametersModelValueNode() : base() { }
        public GetScheduledPageRedirectionsQueryParametersModelValueNode(GetScheduledPageRedirectionsQueryParametersModel value) : base(value) { }
    }
    /// <summary>
    /// Represents a collection of "GetScheduledPageRedirectionsQueryParametersModel"
    /// </summary>
    [Serializable]
    public class GetScheduledPageRedirectionsQueryParametersModelCollection : Generated.GetScheduledPageRedirectionsQueryParametersModelCollectionGenerated
    {
    }
    /// <summary>
    /// Represents a collection of "GetScheduledPageRedirectionsQueryParametersModelValueNode"
    /// </summary>
    [Serializable]
    public class GetScheduledPageRedirectionsQueryParametersModelValueNodeCollectionValueNode : Generated.GetScheduledPageRedirectionsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// Defines validation rules for "GetScheduledPageRedirectionsQueryParametersModel"
    /// </summary>
    [Serializable]
    public class GetScheduledPageRedirectionsQueryParametersModelValidator : Generated.GetScheduledPageRedirectionsQueryParametersModelValidatorGenerated
    {
    }
}
