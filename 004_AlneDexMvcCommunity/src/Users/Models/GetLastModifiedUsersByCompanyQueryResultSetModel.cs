using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Specialized;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// View Model for query GetLastModifiedUsersByCompany result set
    /// </summary>
    [Serializable]
    public class GetLastModifiedUsersByCompanyQueryResultSetModel : GetLastModifiedUsersByCompanyQueryResultSetModelGenerated
    {
    }

    /// <summary>
    /// ValueNode for query GetLastModifiedUsersByCompany result set
    /// </summary>
    [Serializable]
    public class GetLastModifiedUsersByCompanyQueryResultSetModelValueNode : GetLastModifiedUsersByCompanyQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor for creating the node before a row is set.
        /// </summary>
        public GetLastModifiedUsersByCompanyQueryResultSetModelValueNode()
        {
        }
        /// <summary>
        /// Wraps one result row model as a value node.
        /// </summary>
        public GetLastModifiedUsersByCompanyQueryResultSetModelValueNode(GetLastModifiedUsersByCompanyQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Collection for query GetLastModifiedUsersByCompany result set
    /// </summary>
    [Serializable]
    public class GetLastModifiedUsersByCompanyQueryResultSetModelCollection : GetLastModifiedUsersByCompanyQueryResultSetModelCollectionGenerated
    {
    }

    /// <summary>
    /// ValueNodeCollectionValueNode for query GetLastModifiedUsersByCompany result set
    /// </summary>
    [Serializable]
    public class GetLastModifiedUsersByCompanyQueryResultSetModelValueNodeCollectionValueNode : GetLastModifiedUsersByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Validator for query GetLastModifiedUsersByCompany result set
    /// </summary>
    [Serializable]
    public class GetLastModifiedUsersByCompanyQueryResultSetModelValidator : GetLastModifiedUsersByCompanyQueryResultSetModelValidatorGenerated
    {
    }
}
