/*
 * Generated abstract bases for the user edit model: a validator, a value node that wraps one
 * model, a collection node and a collection of value nodes. Each forwards construction to the
 * shared MVC tree library types, and the concrete classes derive from these without adding their
 * own logic.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    /// <summary>
    /// Validator generated for UserEditModel
    /// </summary>
    [Serializable]
    public abstract class UserEditModelValidatorGenerated: NodeValidator<UserEditModel>
    {
        // Building validator
        protected override bool OnValidate(UserEditModel node)
        {
            // The result starts as valid and no rule changes it, so OnValidate accepts every node
            // passed in.
            Boolean result = true;

            return result;
        }
    }

    /// <summary>
    /// UserEditModelValueNode generated for UserEditModel
    /// </summary>
    [Serializable]
    public abstract class UserEditModelValueNodeGenerated : MVCModelValueNodeBase<UserEditModel>
    {

        /// <summary>
        /// Creates the node without a model; the overload below wraps a model that already exists.
        /// </summary>
        public UserEditModelValueNodeGenerated()
            : base()
        {
        }

        // Construct node with already created value      
        public UserEditModelValueNodeGenerated(UserEditModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// UserEditModel collection generated
    /// </summary>
    [Serializable]
    public abstract class UserEditModelCollectionGenerated : NodeBase<UserEditModel>
    {

        /// <summary>
        /// Protected, so only derived collection classes can create instances.
        /// </summary>
        protected UserEditModelCollectionGenerated() : base() { }
    }

    /// <summary>
    /// UserEditModelValueNodesCollection generated
    /// </summary>
    [Serializable]
    public abstract class UserEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserEditModelValueNode, UserEditModel>
    {

        /// <summary>
        /// Protected, so only a derived class such as the concrete value node collection can be
        /// created.
        /// </summary>
        protected UserEditModelValueNodeCollectionValueNodeGenerated():base(){}
    }
}
