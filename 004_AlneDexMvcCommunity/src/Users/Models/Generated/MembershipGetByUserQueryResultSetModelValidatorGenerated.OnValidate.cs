/*
 * Supplies the validation hook for MembershipGetByUserQuery result rows. OnValidate never reads
 * its node and always returns true, so every row passes, whatever its node values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Validator implementation for data set container model 'MembershipGetByUserQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetByUserQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<MembershipGetByUserQueryResultSetModel>
    {
        protected override bool OnValidate(MembershipGetByUserQueryResultSetModel node)
        {
            bool valid = true;
            return valid;
        }
    }
}
