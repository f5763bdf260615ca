/*
 * Concrete search-parameters model; its empty constructor only runs the base constructor, which
 * builds every node and the validator.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    
    
    [System.SerializableAttribute()]
    public class UserSearchQueryParametersModel : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchQueryParametersModelGenerated
    {
        public UserSearchQueryParametersModel()
        {
        }
    }
}
