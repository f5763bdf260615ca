/*
 * Provides the concrete, instantiable types for the search-parameter model, its value-node
 * wrapper, its collections and its validator. Each derives from its abstract generated class and
 * adds nothing beyond public constructors. Creating UserManagementSearchQueryParametersModel runs
 * the generated constructor, which builds all child nodes and creates a
 * UserManagementSearchQueryParametersModelValidator. For that reason, the validator class must
 * stay constructible with no arguments.
 */
using System;
using System.CodeDom.Compiler;
using AlneDex.Mvc.Community.Users.Models.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    ///   UserManagementSearchQueryParametersModel
    /// </summary>
	[Serializable]
    public class UserManagementSearchQueryParametersModel : UserManagementSearchQueryParametersModelGenerated
    {
        /// <summary>
        ///   Creates a new UserManagementSearchQueryParametersModel object.
        /// </summary>
        public UserManagementSearchQueryParametersModel(){}
    }

    /// <summary>
    ///   UserManagementSearchQueryParametersModelValueNode
    /// </summary>
    [Serializable]
    public class UserManagementSearchQueryParametersModelValueNode : UserManagementSearchQueryParametersModelValueNodeGenerated
    {

        #region Constructors

        /// <summary>
        /// Forwards to the generated constructor and leaves the wrapped value to the base.
        /// </summary>
        public UserManagementSearchQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Forwards the model to the generated constructor, which passes it to
        /// MVCModelValueNodeBase unchanged.
        /// </summary>
        public UserManagementSearchQueryParametersModelValueNode(UserManagementSearchQueryParametersModel value) : base(value)
        {
        }

        #endregion
    }

    /// <summary>
    ///   UserManagementSearchQueryParametersModelCollection
    /// </summary>
    [Serializable]
    public class UserManagementSearchQueryParametersModelCollection : UserManagementSearchQueryParametersModelCollectionGenerated
    {
    }

    /// <summary>
    ///   UserManagementSearchQueryParametersModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable]
    public class UserManagementSearchQueryParametersModelValueNodeCollectionValueNode : UserManagementSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
 
        #region Constructors

        #endregion
    }

    /// <summary>
    ///   UserManagementSearchQueryParametersModelValidator
    /// </summary>
    [Serializable]
    public class UserManagementSearchQueryParametersModelValidator : UserManagementSearchQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// The generated model constructor creates this validator with new, so it needs this public
        /// parameterless constructor. It makes the protected generated constructor reachable and
        /// adds no validation rules.
        /// </summary>
        public UserManagementSearchQueryParametersModelValidator() : base()
        { }
    }
}
