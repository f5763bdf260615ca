using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The user model collection.
    /// </summary>
    [Serializable]
    public class UserModelCollection : Generated.UserModelCollectionGenerated
    {


        /// <summary>
        /// Initializes a new instance of the UserModelCollection class.
        /// </summary>
        public UserModelCollection()
        {


        }


    }

}
