/*
 * Concrete validator for search-parameters models; it overrides nothing, so the OnValidate it
 * inherits returns true for every model.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using AlneDex.Mvc.Community.Users.Models.Generated;
    using System;
    
    
    [System.SerializableAttribute()]
    public class UserSearchQueryParametersModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchQueryParametersModelValidatorGenerated
    {
        public UserSearchQueryParametersModelValidator()
        {
        }
    }
}
