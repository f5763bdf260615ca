/*
 * Declares the concrete phone-number result-set validator, which the model's base constructor
 * creates by type name. It adds no rules, so each model passes the inherited check, which always
 * returns true.
 */
namespace AlneDex.Mvc.Community.Users.Models 
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.
    using MVCModelBase = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;  

    [Serializable]
    public class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValidator : Generated.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValidatorGenerated
    {
        #region Generated class members.

        #endregion

        #region Missing members from generated class for exposing serviceArgumentName.

        #endregion
    }
}
