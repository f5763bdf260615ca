using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The user model validator.
    /// </summary>
    [Serializable]
    public class UserModelValidator : Generated.UserModelValidatorGenerated
    {


        /// <summary>
        /// Initializes a new instance of the UserModelValidator class.
        /// </summary>
        public UserModelValidator()
        {


        }


    }

}
