/*
 * An abstract validator for the user code query parameters. Its OnValidate sets isValid to true
 * and returns it without inspecting the node, so every parameter set passes until a subclass
 * overrides it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
    public abstract class UserAccessGetByUserCodeQueryParametersModelValidatorGenerated : NodeValidator<UserAccessGetByUserCodeQueryParametersModel>
    {
        #region OnValidate
        protected override bool OnValidate(UserAccessGetByUserCodeQueryParametersModel node)
        {
            bool isValid = true;

            return isValid;
        }
        #endregion
    }

}
