/*
 * Abstract validator base for PasswordPolicyModel. Its OnValidate runs no checks and always
 * returns true, so any real rule has to come from a derived class that overrides OnValidate.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class PasswordPolicyModelValidatorGenerated : NodeValidator<PasswordPolicyModel>
    {
        protected override bool OnValidate(PasswordPolicyModel node)
        {
            bool validatePassed = true;
            return validatePassed;
        }

        protected PasswordPolicyModelValidatorGenerated()
        {
        }
    }
}
