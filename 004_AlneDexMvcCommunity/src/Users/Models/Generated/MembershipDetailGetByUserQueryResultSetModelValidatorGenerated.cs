/*
 * Abstract, serializable NodeValidator for the by-user detail model whose OnValidate never
 * inspects the node and returns true, so every model of this type passes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class MembershipDetailGetByUserQueryResultSetModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserQueryResultSetModel>
    {
        
        protected override bool OnValidate(AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserQueryResultSetModel node)
        {
            bool success = true;
            return success;
        }
    }
}
