/*
 * Concrete confirmation types derived from the generated classes, adding no members of their own.
 * The model's generated base creates the display name, email, company code and company name nodes
 * plus three Boolean flags, adds them as children, and attaches a
 * UserRegisterConfirmationModelValidator, whose generated OnValidate adds no rules and returns
 * true.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Profiling;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    #region Node Classes

    /// <summary>
    /// UserRegisterConfirmationModel
    /// </summary>
    [Serializable]
    public class UserRegisterConfirmationModel : UserRegisterConfirmationModelGenerated
    {
        /// <summary>
        /// Either argument may be null: a null init action reads back as Index and is stored on
        /// that first read, while a null perspective reads as Default without being stored.
        /// </summary>
        public UserRegisterConfirmationModel(Nullable<UserRegisterConfirmationInitActionEnum> initAction, Nullable<UserRegisterConfirmationPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// Value node for UserRegisterConfirmationModel
    /// </summary>
    [Serializable]
    public class UserRegisterConfirmationModelValueNode : UserRegisterConfirmationModelValueNodeGenerated
    {
        /// <summary>
        /// The parameterless constructor leaves the value to be set later; the other wraps an
        /// existing confirmation model.
        /// </summary>
        public UserRegisterConfirmationModelValueNode() { }
        public UserRegisterConfirmationModelValueNode(UserRegisterConfirmationModel value) : base(value) { }
    }

    /// <summary>
    /// Collection class for UserRegisterConfirmationModel
    /// </summary>
    [Serializable]
    public class UserRegisterConfirmationModelCollection : UserRegisterConfirmationModelCollectionGenerated
    {
    }

    /// <summary>
    /// Collection value node that encapsulates UserRegisterConfirmationModelCollection 
    /// </summary>
    [Serializable]
    public class UserRegisterConfirmationModelValueNodeCollectionValueNode : UserRegisterConfirmationModelValueNodeCollectionValueNodeGenerated
    {
    }
    #endregion
    #region Node Validator Classes

    /// <summary>
    /// Validator for UserRegisterConfirmationModel
    /// </summary>
    [Serializable]
    public class UserRegisterConfirmationModelValidator : UserRegisterConfirmationModelValidatorGenerated
    {
    }

    #endregion
}
