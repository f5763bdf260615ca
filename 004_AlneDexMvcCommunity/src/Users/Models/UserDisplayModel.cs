/*
 * Concrete user-display types built on the UserDisplayModel...Generated base classes. The model
 * forwards its optional init action and perspective to the base constructor, which builds the
 * child node tree. The validator adds no rules, so the base check, which always passes, applies.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserDisplayModel : UserDisplayModelGenerated
    {
        /// <summary>
        /// A null initAction later reads as Index, and a null perspective reads as Default.
        /// </summary>
        public UserDisplayModel(UserDisplayInitActionEnum? initAction, UserDisplayPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        { }
    }

    [Serializable]
    public class UserDisplayModelValueNode : UserDisplayModelValueNodeGenerated
    {
        public UserDisplayModelValueNode() : base() { }

        public UserDisplayModelValueNode(UserDisplayModel value) : base(value) { }

    }

    [Serializable]
    public class UserDisplayModelCollection : UserDisplayModelCollectionGenerated
    {
    }
    [Serializable]
    public class UserDisplayModelValueNodeCollectionValueNode : UserDisplayModelValueNodeCollectionValueNodeGenerated
    {

    }

    [Serializable]
    public class UserDisplayModelValidator : UserDisplayModelValidatorGenerated
    {

    }
}
