using System;
using AlneDex.Mvc.Community.Users.Models;
using String = System.String;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The user model value node generated.
    /// </summary>
    [Serializable]
    public abstract class UserModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<UserModel>
    {


        /// <summary>
        /// Initializes a new instance of the UserModelValueNodeGenerated class.
        /// </summary>
        public UserModelValueNodeGenerated()
        {

        }

        /// <summary>
        /// Initializes a new instance of the UserModelValueNodeGenerated class.
        /// </summary>
        public UserModelValueNodeGenerated(UserModel value) : base(value)
        {
        }

    }

}
