/*
 * Abstract, serializable NodeValidator for the by-user-and-company detail model; OnValidate
 * ignores its node argument and returns true, so validation through this class never reports
 * failure.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class MembershipDetailGetByUserAndCompanyQueryResultSetModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserAndCompanyQueryResultSetModel>
    {
        
        protected override bool OnValidate(AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserAndCompanyQueryResultSetModel node)
        {
            bool success = true;
            return success;
        }
    }
}
