/*
 * Provides the concrete, serializable classes for the search-parameter model, its value node, its
 * collection, its collection value node and its validator. Each class only forwards to its
 * generated abstract base, where the child nodes, dirty tracking and validation logic live. The
 * generated model constructor creates an instance of the validator declared here, so that class
 * must keep a public parameterless constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Users;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Concrete model built by the generated base constructor, which creates and registers all
    /// child nodes.
    /// </summary>
    [Serializable]
    public class AccountCompanyMemberSearchQueryParametersModel : AccountCompanyMemberSearchQueryParametersModelGenerated
    {
        public AccountCompanyMemberSearchQueryParametersModel() : base() { }
    }

    [Serializable]
    public class AccountCompanyMemberSearchQueryParametersModelValueNode : AccountCompanyMemberSearchQueryParametersModelValueNodeGenerated
    {
        public AccountCompanyMemberSearchQueryParametersModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing parameters model as a value node, so it can sit inside another node
        /// tree.
        /// </summary>
        public AccountCompanyMemberSearchQueryParametersModelValueNode(AccountCompanyMemberSearchQueryParametersModel value) : base(value) { }
    }
    
    [Serializable]
    public class AccountCompanyMemberSearchQueryParametersModelCollection : AccountCompanyMemberSearchQueryParametersModelCollectionGenerated
    {
        public AccountCompanyMemberSearchQueryParametersModelCollection() : base() { }
    }

    /// <summary>
    /// Collection-of-value-nodes type, closed over the value node above.
    /// </summary>
    [Serializable]
    public class AccountCompanyMemberSearchQueryParametersModelValueNodeCollectionValueNode : AccountCompanyMemberSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public AccountCompanyMemberSearchQueryParametersModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// Instantiated by the generated model constructor, and its rules come from the generated
    /// OnValidate.
    /// </summary>
    [Serializable]
    public class AccountCompanyMemberSearchQueryParametersModelValidator : AccountCompanyMemberSearchQueryParametersModelValidatorGenerated
    {
        public AccountCompanyMemberSearchQueryParametersModelValidator() : base() { }
    }
}
