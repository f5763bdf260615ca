/*
 * Declares the concrete permission result-set validator. The model's base constructor creates it
 * by type name, and it adds no rules beyond the inherited check, which always returns true.
 */
namespace AlneDex.Mvc.Community.Users.Models 
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.
    using MVCModelBase = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;  

    [Serializable]
    public class GetUserPermissionByCodeQueryResultSetModelValidator : Generated.GetUserPermissionByCodeQueryResultSetModelValidatorGenerated
    {
        #region Generated class members.

        #endregion

        #region Missing members from generated class for exposing serviceArgumentName.

        #endregion
    }
}
