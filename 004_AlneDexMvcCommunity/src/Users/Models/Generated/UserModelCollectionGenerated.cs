using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;
using String = System.String;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The user model collection generated.
    /// </summary>
    [Serializable]
    public abstract class UserModelCollectionGenerated : NodeBase<UserModel>
    {


        /// <summary>
        /// Initializes a new instance of the UserModelCollectionGenerated class.
        /// </summary>
        protected UserModelCollectionGenerated()
        {


        }

    }

}
