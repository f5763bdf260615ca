/*
 * Declares the concrete user-names parameters validator, which adds no rules to its base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.

namespace AlneDex.Mvc.Community.Users.Models
{
    using System;

    [Serializable]
    public class GetUserNamesByCodesQueryParametersModelValidator : Generated.GetUserNamesByCodesQueryParametersModelValidatorGenerated
    {
    }
}
