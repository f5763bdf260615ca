/*
 * Defines the concrete GetLastModifiedUsersByCompany parameter types that the generated bases
 * name. The model, collection, collection value node and validator add nothing to their bases, and
 * the value node only exposes both base constructors again. The generated model constructor
 * creates GetLastModifiedUsersByCompanyQueryParametersModelValidator by name, so that class must
 * stay non-abstract and keep a parameterless constructor. Generic arguments in the generated bases
 * point back to these concrete types, so each class name here must match what those bases
 * reference.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Specialized;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// View Model for query GetLastModifiedUsersByCompany parameters
    /// </summary>
    [Serializable]
    public class GetLastModifiedUsersByCompanyQueryParametersModel : GetLastModifiedUsersByCompanyQueryParametersModelGenerated
    {
    }

    /// <summary>
    /// ValueNode for query GetLastModifiedUsersByCompany parameters
    /// </summary>
    [Serializable]
    public class GetLastModifiedUsersByCompanyQueryParametersModelValueNode : GetLastModifiedUsersByCompanyQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Leaves the wrapped parameters model to whatever default the base classes set.
        /// </summary>
        public GetLastModifiedUsersByCompanyQueryParametersModelValueNode()
        {
        }
        /// <summary>
        /// Passes the given parameters model unchanged to the generated base, which in turn hands
        /// it to MVCModelValueNodeBase. There is no null check on this path.
        /// </summary>
        public GetLastModifiedUsersByCompanyQueryParametersModelValueNode(GetLastModifiedUsersByCompanyQueryParametersModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Collection for query GetLastModifiedUsersByCompany parameters
    /// </summary>
    [Serializable]
    public class GetLastModifiedUsersByCompanyQueryParametersModelCollection : GetLastModifiedUsersByCompanyQueryParametersModelCollectionGenerated
    {
    }

    /// <summary>
    /// ValueNodeCollectionValueNode for query GetLastModifiedUsersByCompany parameters
    /// </summary>
    [Serializable]
    public class GetLastModifiedUsersByCompanyQueryParametersModelValueNodeCollectionValueNode : GetLastModifiedUsersByCompanyQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Validator for query GetLastModifiedUsersByCompany parameters
    /// </summary>
    [Serializable]
    public class GetLastModifiedUsersByCompanyQueryParametersModelValidator : GetLastModifiedUsersByCompanyQueryParametersModelValidatorGenerated
    {
    }
}
