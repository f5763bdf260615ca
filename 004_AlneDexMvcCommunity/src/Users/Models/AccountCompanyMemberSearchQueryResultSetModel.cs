/*
 * Provides the concrete, serializable classes for one row of the member search result: the model,
 * its value node, collection, collection value node and validator. Each one forwards its
 * constructors to a generated abstract base that holds the child nodes and dirty tracking. The
 * generated model constructor creates the validator declared here, so that class must stay
 * constructible without arguments.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Row model whose code, user name, membership state and request date nodes are created in the
    /// generated base.
    /// </summary>
    [Serializable]
    public class AccountCompanyMemberSearchQueryResultSetModel : AccountCompanyMemberSearchQueryResultSetModelGenerated
    {
        public AccountCompanyMemberSearchQueryResultSetModel() : base() { }
    }

    [Serializable]
    public class AccountCompanyMemberSearchQueryResultSetModelValueNode : AccountCompanyMemberSearchQueryResultSetModelValueNodeGenerated
    {
        public AccountCompanyMemberSearchQueryResultSetModelValueNode() : base() { }
        /// <summary>
        /// Lets a finished result row be held as a single value inside a larger node tree.
        /// </summary>
        public AccountCompanyMemberSearchQueryResultSetModelValueNode(AccountCompanyMemberSearchQueryResultSetModel value) : base(value) { }
    }
    
    [Serializable]
    public class AccountCompanyMemberSearchQueryResultSetModelCollection : AccountCompanyMemberSearchQueryResultSetModelCollectionGenerated
    {
        public AccountCompanyMemberSearchQueryResultSetModelCollection() : base() { }
    }

    /// <summary>
    /// Collection of row value nodes, typed to the value node class above.
    /// </summary>
    [Serializable]
    public class AccountCompanyMemberSearchQueryResultSetModelValueNodeCollectionValueNode : AccountCompanyMemberSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public AccountCompanyMemberSearchQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// Created by the generated model constructor and assigned to its Validator property.
    /// </summary>
    [Serializable]
    public class AccountCompanyMemberSearchQueryResultSetModelValidator : AccountCompanyMemberSearchQueryResultSetModelValidatorGenerated
    {
        public AccountCompanyMemberSearchQueryResultSetModelValidator() : base() { }
    }
}
