/*
 * A concrete validator for the user code query parameters with no rules of its own, so the
 * inherited OnValidate accepts every node.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessGetByUserCodeQueryParametersModelValidator : UserAccessGetByUserCodeQueryParametersModelValidatorGenerated
    {
       

    }
}
