using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    #region Node Validator Classes

    /// <summary>
    /// Validator for UserPortugueseRegisterModel
    /// </summary>
    [Serializable]
    public abstract class UserPortugueseRegisterModelValidatorGenerated : NodeValidator<UserPortugueseRegisterModel>
    {
        /// <summary>
        /// Hook for generated per-field checks; UserPortugueseRegisterModelValidator overrides
        /// Validate and calls base.Validate before adding its own password rules.
        /// </summary>
        protected override Boolean OnValidate(UserPortugueseRegisterModel node)
        {
            // Starts valid; each generated rule may only clear this flag, so one failing rule
            // makes the whole node invalid.
            var result = true;
            //code-gen: starter - do not remove this comment

            return result;
        }
    }

    #endregion
    #region Node Value Classes

    /// <summary>
    /// The UserPortugueseRegisterModelValueNode is a generated class defining the value node for the UserPortugueseRegisterModel model.
    /// </summary>
    [Serializable]
    public abstract class UserPortugueseRegisterModelValueNodeGenerated : MVCModelValueNodeBase<UserPortugueseRegisterModel>
    {
        /// <summary>
        /// A parameterless constructor keeps the value node creatable without a model instance, for
        /// example when it is deserialized.
        /// </summary>
        public UserPortugueseRegisterModelValueNodeGenerated() { }
        /// <summary>
        /// Wraps an existing model; the value is handed to the base class unchanged.
        /// </summary>
        public UserPortugueseRegisterModelValueNodeGenerated(UserPortugueseRegisterModel value) : base(value) { }
    }

    /// <summary>
    /// The UserPortugueseRegisterModelCollection is a generated class defining the a collection of value nodes UserPortugueseRegisterModelValueNode
    /// </summary>
    [Serializable]
    public abstract class UserPortugueseRegisterModelCollectionGenerated : NodeBase<UserPortugueseRegisterModel>
    {
    }

    #endregion
    #region Nodelist Wrapper Classes

    /// <summary>
    /// The UserPortugueseRegisterModelValueNodeCollectionValueNode is a generated class defining a value node encapsulating the UserPortugueseRegisterModelCollection model collection.
    /// </summary>
    [Serializable]
    public abstract class UserPortugueseRegisterModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserPortugueseRegisterModelValueNode, UserPortugueseRegisterModel>
    {
    }

    #endregion
}
