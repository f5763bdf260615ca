/*
 * Concrete value node for one search-parameters model; both constructors only forward to the base,
 * the second passing the given model unchanged and the first passing nothing.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    
    
    [System.SerializableAttribute()]
    public class UserSearchQueryParametersModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchQueryParametersModelValueNodeGenerated
    {
        public UserSearchQueryParametersModelValueNode()
        {
        }
        
        public UserSearchQueryParametersModelValueNode(UserSearchQueryParametersModel value) : 
                base(value)
        {
        }
    }
}
