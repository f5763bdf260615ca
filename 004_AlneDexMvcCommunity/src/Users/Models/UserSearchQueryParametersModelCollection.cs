/*
 * Concrete, publicly constructible form of the abstract node collection for search-parameters
 * models; it adds no members.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    
    
    [System.SerializableAttribute()]
    public class UserSearchQueryParametersModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchQueryParametersModelCollectionGenerated
    {
        public UserSearchQueryParametersModelCollection()
        {
        }
    }
}
