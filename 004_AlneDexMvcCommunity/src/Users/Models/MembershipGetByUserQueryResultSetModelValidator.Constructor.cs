using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Validator implementation for data set container model 'MembershipGetByUserQuery'
    /// </summary>
    [Serializable]
    public class MembershipGetByUserQueryResultSetModelValidator : MembershipGetByUserQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Adds no rules, so validation of a by-user row always succeeds.
        /// </summary>
        public MembershipGetByUserQueryResultSetModelValidator()
        {
        }
    }
}
