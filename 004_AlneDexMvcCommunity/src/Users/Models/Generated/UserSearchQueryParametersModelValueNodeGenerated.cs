/*
 * Abstract value node holding one UserSearchQueryParametersModel; the parameterless constructor
 * leaves the value to the base's default, while the other passes the given model straight to the
 * base.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    
    using System;
    
    [System.SerializableAttribute()]
    public abstract class UserSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<UserSearchQueryParametersModel>
    {
        
        public UserSearchQueryParametersModelValueNodeGenerated()
        {
        }
        
        public UserSearchQueryParametersModelValueNodeGenerated(UserSearchQueryParametersModel value) : 
                base(value)
        {
        }
    }
}
