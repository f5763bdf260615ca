/*
 * Declares the concrete user-names parameters collection, an empty subclass whose behavior is
 * inherited entirely from its base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.

namespace AlneDex.Mvc.Community.Users.Models
{
    using System;

    [Serializable]
    public class GetUserNamesByCodesQueryParametersModelCollection : Generated.GetUserNamesByCodesQueryParametersModelCollectionGenerated
    {
        #region Missing members from generated class for exposing serviceArgumentName.

        #endregion
    }
}
