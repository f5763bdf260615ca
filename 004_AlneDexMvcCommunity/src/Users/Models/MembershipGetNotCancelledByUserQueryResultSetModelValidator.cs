/*
 * Concrete validator for MembershipGetNotCancelledByUserQuery rows. It inherits an OnValidate that
 * accepts every row, and the generated row model creates one for each instance.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Validator implementation for data set container model 'MembershipGetNotCancelledByUserQuery'
    /// </summary>
    [Serializable]
    public class MembershipGetNotCancelledByUserQueryResultSetModelValidator : MembershipGetNotCancelledByUserQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Adds no state or checks of its own.
        /// </summary>
        public MembershipGetNotCancelledByUserQueryResultSetModelValidator()
        {
        }
    }
}
