/*
 * Declares the concrete, serializable user-names parameters model. It adds no members, so its
 * construction and behavior are those of its base.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.

    [Serializable]
    public class GetUserNamesByCodesQueryParametersModel : Generated.GetUserNamesByCodesQueryParametersModelGenerated
    {
        #region Generated class members.
        
        #endregion

        #region Missing members from generated class for exposing serviceArgumentName.

        #endregion
    }
}
