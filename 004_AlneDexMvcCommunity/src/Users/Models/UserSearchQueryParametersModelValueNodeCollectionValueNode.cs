/*
 * Concrete collection value node for search-parameters models, adding only a public parameterless
 * constructor over its abstract base.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    
    
    [System.SerializableAttribute()]
    public class UserSearchQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public UserSearchQueryParametersModelValueNodeCollectionValueNode()
        {
        }
    }
}
