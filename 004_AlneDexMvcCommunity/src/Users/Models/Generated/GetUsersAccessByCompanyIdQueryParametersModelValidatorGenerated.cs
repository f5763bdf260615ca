/*
 * Holds the validation hook for the users-access parameters model.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.ServiceLocator;  // Container.Resolve

    [Serializable]
    public abstract class GetUsersAccessByCompanyIdQueryParametersModelValidatorGenerated : NodeValidator<GetUsersAccessByCompanyIdQueryParametersModel>
    {
        protected override bool OnValidate(GetUsersAccessByCompanyIdQueryParametersModel node)
        {
            // No check runs, so a model passes even with a start index above the end index or an
            // unset order.
            bool isValidated = true;
            // Validate root node: node
            return isValidated;
        }

    }
}
