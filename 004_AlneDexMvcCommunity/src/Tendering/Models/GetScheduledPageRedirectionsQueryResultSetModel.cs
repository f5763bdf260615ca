using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents a record in the result-set of the query "GetScheduledPageRedirectionsQuery".
    /// </summary>
    [Serializable]
    public class GetScheduledPageRedirectionsQueryResultSetModel : Generated.GetScheduledPageRedirectionsQueryResultSetModelGenerated
    {
        /// <summary>
        /// The base constructor builds every column node and attaches the validator.
        /// </summary>
        public GetScheduledPageRedirectionsQueryResultSetModel() : base() { }
    }
    /// <summary>
    /// Represents a value node containing a "GetScheduledPageRedirectionsQueryResultSetModel"
    /// </summary>
    [Serializable]
    public class GetScheduledPageRedirectionsQueryResultSetModelValueNode : Generated.GetScheduledPageRedirectionsQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Both constructors pass straight to the base, with or without an initial record.
        /// </summary>
        public GetScheduledPageRedirectionsQueryResultSetModelValueNode() : base() { }
        public GetScheduledPageRedirectionsQueryResultSetModelValueNode(GetScheduledPageRedirectionsQueryResultSetModel value) : base(value) { }
    }
    /// <summary>
    /// Represents a collection of "GetScheduledPageRedirectionsQueryResultSetModel"
    /// </summary>
    [Serializable]
    public class GetScheduledPageRedirectionsQueryResultSetModelCollection : Generated.GetScheduledPageRedirectionsQueryResultSetModelCollectionGenerated
    {
    }
    /// <summary>
    /// Represents a collection of "GetScheduledPageRedirectionsQueryResultSetModelValueNode"
    /// </summary>
    [Serializable]
    public class GetScheduledPageRedirectionsQueryResultSetModelValueNodeCollectionValueNode : Generated.GetScheduledPageRedirectionsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// Defines validation rules for "GetScheduledPageRedirectionsQueryResultSetModel"
    /// </summary>
    [Serializable]
    public class GetScheduledPageRedirectionsQueryResultSetModelValidator : Generated.GetScheduledPageRedirectionsQueryResultSetModelValidatorGenerated
    {
    }
}
