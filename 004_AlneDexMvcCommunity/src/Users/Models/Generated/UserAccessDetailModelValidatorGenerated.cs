/*
 * An abstract validator for UserAccessDetailModel. Its OnValidate sets isValid to true and returns
 * it without reading the node, so every node passes unless a subclass overrides it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
    public abstract class UserAccessDetailModelValidatorGenerated : NodeValidator<UserAccessDetailModel>
    {
        #region OnValidate
        protected override bool OnValidate(UserAccessDetailModel node)
        {
            bool isValid = true;

            return isValid;
        }
        #endregion
    }

}
