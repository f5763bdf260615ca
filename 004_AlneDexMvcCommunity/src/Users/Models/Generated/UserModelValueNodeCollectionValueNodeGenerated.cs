using System;
using AlneDex.Mvc.Community.Users.Models;
using String = System.String;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The user model value node collection value node generated.
    /// </summary>
    [Serializable]
    public abstract class UserModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<UserModelValueNode, UserModel>
    {


        /// <summary>
        /// Initializes a new instance of the UserModelValueNodeCollectionValueNodeGenerated class.
        /// </summary>
        protected UserModelValueNodeCollectionValueNodeGenerated()
        {

        }

    }

}
