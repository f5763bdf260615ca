/*
 * A concrete validator for UserAccessDetailModel that adds no rules, so the inherited OnValidate,
 * which accepts every node, applies.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessDetailModelValidator : UserAccessDetailModelValidatorGenerated
    {
       

    }
}
