/*
 * Declares the concrete phone-number result-set collection as an empty subclass, so every member
 * comes from NodeBase through its base.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.
    using MVCModelBase = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;  

    [Serializable]
    public class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelCollection : Generated.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelCollectionGenerated
    {
        #region Missing members from generated class for exposing serviceArgumentName.

        #endregion
    }
}
