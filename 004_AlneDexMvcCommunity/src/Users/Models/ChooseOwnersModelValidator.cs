/*
 * Serializable validator that adds nothing to its generated base except an empty parameterless
 * constructor.
 */
namespace AlneDex.Mvc.Community.Users.Models {
    using AlneDex.Mvc.Community.Users.Models.Generated;
    using System;

    [Serializable]
    public class ChooseOwnersModelValidator : ChooseOwnersModelValidatorGenerated
    {
        public ChooseOwnersModelValidator()
        {
        }
    }
}
