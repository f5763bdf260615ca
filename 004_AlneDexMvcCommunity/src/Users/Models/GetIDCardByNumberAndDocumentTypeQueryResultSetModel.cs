using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Specialized;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// View Model for query GetIDCardByNumberAndDocumentType result set
    /// </summary>
    [Serializable]
    public class GetIDCardByNumberAndDocumentTypeQueryResultSetModel : GetIDCardByNumberAndDocumentTypeQueryResultSetModelGenerated
    {
    }

    /// <summary>
    /// ValueNode for query GetIDCardByNumberAndDocumentType result set
    /// </summary>
    [Serializable]
    public class GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNode : GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Empty constructor, needed where the value node is built before a model is assigned to
        /// it.
        /// </summary>
        public GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNode()
        {
        }
        /// <summary>
        /// Wraps an existing result row model as a value node by passing it to the base.
        /// </summary>
        public GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNode(GetIDCardByNumberAndDocumentTypeQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Collection for query GetIDCardByNumberAndDocumentType result set
    /// </summary>
    [Serializable]
    public class GetIDCardByNumberAndDocumentTypeQueryResultSetModelCollection : GetIDCardByNumberAndDocumentTypeQueryResultSetModelCollectionGenerated
    {
    }

    /// <summary>
    /// ValueNodeCollectionValueNode for query GetIDCardByNumberAndDocumentType result set
    /// </summary>
    [Serializable]
    public class GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNodeCollectionValueNode : GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Validator for query GetIDCardByNumberAndDocumentType result set
    /// </summary>
    [Serializable]
    public class GetIDCardByNumberAndDocumentTypeQueryResultSetModelValidator : GetIDCardByNumberAndDocumentTypeQueryResultSetModelValidatorGenerated
    {
    }
}
