/*
 * Declares the concrete phone-number result-set model. Constructing it runs its base, which builds
 * the PhoneNumber and LanguageCode nodes and attaches the concrete validator.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.
    using MVCModelBase = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;  

    [Serializable]
    public class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel : Generated.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelGenerated
    {
        #region Generated class members.

        #endregion

        #region Missing members from generated class for exposing serviceArgumentName.

        #endregion

    }
}
