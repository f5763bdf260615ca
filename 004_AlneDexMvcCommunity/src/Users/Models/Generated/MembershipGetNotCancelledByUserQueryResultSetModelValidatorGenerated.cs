/*
 * Supplies the validation hook for MembershipGetNotCancelledByUserQuery result rows. OnValidate
 * ignores its node argument and always returns true, so every row passes, including one with no
 * values set in any of its eleven nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Validator implementation for data set container model 'MembershipGetNotCancelledByUserQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetNotCancelledByUserQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<MembershipGetNotCancelledByUserQueryResultSetModel>
    {
        protected override bool OnValidate(MembershipGetNotCancelledByUserQueryResultSetModel node)
        {
            bool valid = true;
            return valid;
        }
    }
}
