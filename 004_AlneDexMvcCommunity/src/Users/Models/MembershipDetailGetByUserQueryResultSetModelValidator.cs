/*
 * Concrete validator created by the generated model constructor; its inherited OnValidate accepts
 * every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class MembershipDetailGetByUserQueryResultSetModelValidator : Generated.MembershipDetailGetByUserQueryResultSetModelValidatorGenerated
    {
    }
}
