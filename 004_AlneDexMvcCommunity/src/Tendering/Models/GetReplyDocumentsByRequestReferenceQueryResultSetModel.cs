using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents a record in the result-set of the query "GetReplyDocumentsByRequestReferenceQuery".
    /// </summary>
    [Serializable]
    public class GetReplyDocumentsByRequestReferenceQueryResultSetModel : Generated.GetReplyDocumentsByRequestReferenceQueryResultSetModelGenerated
    {
        /// <summary>
        /// Calls the base constructor, which builds and registers all column nodes and attaches the
        /// validator.
        /// </summary>
        public GetReplyDocumentsByRequestReferenceQueryResultSetModel() : base() { }
    }
    /// <summary>
    /// Represents a value node containing a "GetReplyDocumentsByRequestReferenceQueryResultSetModel"
    /// </summary>
    [Serializable]
    public class GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNode : Generated.GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Both constructors pass straight to the base, one with no value and one holding the given
        /// record.
        /// </summary>
        public GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNode() : base() { }
        public GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNode(GetReplyDocumentsByRequestReferenceQueryResultSetModel value) : base(value) { }
    }
    /// <summary>
    /// Represents a collection of "GetReplyDocumentsByRequestReferenceQueryResultSetModel"
    /// </summary>
    [Serializable]
    public class GetReplyDocumentsByRequestReferenceQueryResultSetModelCollection : Generated.GetReplyDocumentsByRequestReferenceQueryResultSetModelCollectionGenerated
    {
    }
    /// <summary>
    /// Represents a collection of "GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNode"
    /// </summary>
    [Serializable]
    public class GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNodeCollectionValueNode : Generated.GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// Defines validation rules for "GetReplyDocumentsByRequestReferenceQueryResultSetModel"
    /// </summary>
    [Serializable]
    public class GetReplyDocumentsByRequestReferenceQueryResultSetModelValidator : Generated.GetReplyDocumentsByRequestReferenceQueryResultSetModelValidatorGenerated
    {
    }
}
