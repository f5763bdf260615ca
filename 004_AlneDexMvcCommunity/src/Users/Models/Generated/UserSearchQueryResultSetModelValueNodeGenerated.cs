/*
 * Abstract value node holding one UserSearchQueryResultSetModel; the parameterless constructor
 * leaves the value to the base's default, while the other passes the given model straight to the
 * base.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    
    using System;
    
    [System.SerializableAttribute()]
    public abstract class UserSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<UserSearchQueryResultSetModel>
    {
        
        public UserSearchQueryResultSetModelValueNodeGenerated()
        {
        }
        
        public UserSearchQueryResultSetModelValueNodeGenerated(UserSearchQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
