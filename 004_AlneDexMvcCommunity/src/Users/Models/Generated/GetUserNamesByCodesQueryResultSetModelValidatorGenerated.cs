/*
 * Supplies the validation hook for the user-names result-set model, and that hook accepts every
 * node.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.ServiceLocator;  // Container.Resolve

    [Serializable]
    public abstract class GetUserNamesByCodesQueryResultSetModelValidatorGenerated : NodeValidator<GetUserNamesByCodesQueryResultSetModel>
    {
        protected override bool OnValidate(GetUserNamesByCodesQueryResultSetModel node)
        {
            // Nothing sets this to false, so OnValidate returns true for any node, including null,
            // without reading it.
            bool isValidated = true;
            // Validate root node: node
            return isValidated;
        }

    }
}
