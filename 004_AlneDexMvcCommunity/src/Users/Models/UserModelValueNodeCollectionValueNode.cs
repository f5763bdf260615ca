using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The user model value node collection value node.
    /// </summary>
    [Serializable]
    public class UserModelValueNodeCollectionValueNode : Generated.UserModelValueNodeCollectionValueNodeGenerated
    {


        /// <summary>
        /// Initializes a new instance of the UserModelValueNodeCollectionValueNode class.
        /// </summary>
        public UserModelValueNodeCollectionValueNode()
        {

        }

    }

}
