using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The user model value node.
    /// </summary>
    [Serializable]
    public class UserModelValueNode : Generated.UserModelValueNodeGenerated
    {


        /// <summary>
        /// Initializes a new instance of the UserModelValueNode class.
        /// </summary>
        public UserModelValueNode()
        {

        }

        /// <summary>
        /// Initializes a new instance of the UserModelValueNode class.
        /// </summary>
        public UserModelValueNode(UserModel value) : base(value)
        {

        }

    }

}
