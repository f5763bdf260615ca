/*
 * Holds the validation hook for the phone-number result-set model, which accepts any node.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.

    [Serializable]
    public abstract class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValidatorGenerated : NodeValidator<GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel>
    {
        protected override bool OnValidate(GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel node)
        {
            // Nothing clears this flag, so OnValidate returns true without reading the node.
            bool isValidated = true;
            // Validate root node: node
            return isValidated;
        }

    }
}
