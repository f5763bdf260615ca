/*
 * Concrete classes extend the generated bases with no members of their own, so all behaviour comes
 * from those bases. The model's constructor passes the init action and perspective to the
 * generated constructor, which registers every child value node and attaches a
 * PasswordPolicyManagementModelValidator.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable()]
    public class PasswordPolicyManagementModel : PasswordPolicyManagementModelGenerated
    {
        /// <summary>
        /// A null initAction makes InitAction return Index on its first read, and a null
        /// initPerspective makes CurrentPerspective return Default.
        /// </summary>
        public PasswordPolicyManagementModel(PasswordPolicyManagementInitActionEnum? initAction, PasswordPolicyManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }

        #region Code

		#endregion
	}

    [Serializable()]
    public class PasswordPolicyManagementModelValueNode : PasswordPolicyManagementModelValueNodeGenerated
    {
        public PasswordPolicyManagementModelValueNode() {}
        /// <summary>
        /// Wraps an existing model instance through the generated base constructor.
        /// </summary>
        public PasswordPolicyManagementModelValueNode(PasswordPolicyManagementModel value) : base(value) {}

        #region Code

		#endregion
	}

    [Serializable()]
    public class PasswordPolicyManagementModelCollection : PasswordPolicyManagementModelCollectionGenerated
    {
        public PasswordPolicyManagementModelCollection() {}

        #region Code

		#endregion
	}

    [Serializable()]
    public class PasswordPolicyManagementModelValueNodeCollectionValueNode : PasswordPolicyManagementModelValueNodeCollectionValueNodeGenerated
    {
        public PasswordPolicyManagementModelValueNodeCollectionValueNode() {}

        #region Code

		#endregion
	}
    /// <summary>
    /// The generated model constructor creates one of these for every model, and its inherited
    /// OnValidate accepts every model.
    /// </summary>
    [Serializable()]
    public class PasswordPolicyManagementModelValidator : PasswordPolicyManagementModelValidatorGenerated
    {
        public PasswordPolicyManagementModelValidator() {}

        #region Code

		#endregion
	}
}
