/*
 * Concrete validator that the generated model constructor creates; it inherits an OnValidate that
 * returns true for every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class MembershipDetailGetByUserAndCompanyQueryResultSetModelValidator : Generated.MembershipDetailGetByUserAndCompanyQueryResultSetModelValidatorGenerated
    {
    }
}
