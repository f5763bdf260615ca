/*
 * Abstract, serializable NodeValidator for the membership-by-user model; OnValidate returns true
 * without reading its argument, so no model of this type fails validation.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class MembershipGetByUserQueryResultSetModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Users.Models.MembershipGetByUserQueryResultSetModel>
    {
        
        protected override bool OnValidate(AlneDex.Mvc.Community.Users.Models.MembershipGetByUserQueryResultSetModel node)
        {
            bool success = true;
            return success;
        }
    }
}
