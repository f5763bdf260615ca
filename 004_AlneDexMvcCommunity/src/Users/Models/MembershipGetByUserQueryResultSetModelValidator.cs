/*
 * Concrete validator that the generated model constructor creates; its inherited OnValidate
 * returns true for any model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class MembershipGetByUserQueryResultSetModelValidator : Generated.MembershipGetByUserQueryResultSetModelValidatorGenerated
    {
    }
}
