/*
 * Concrete validator created by the generated model's constructor; it inherits an OnValidate that
 * always returns true.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Models
{
    [System.Serializable]
    public class IsUserInCompanyQueryResultSetModelValidator :IsUserInCompanyQueryResultSetModelValidatorGenerated
    {
        public IsUserInCompanyQueryResultSetModelValidator()
        {
        }


    }
}
