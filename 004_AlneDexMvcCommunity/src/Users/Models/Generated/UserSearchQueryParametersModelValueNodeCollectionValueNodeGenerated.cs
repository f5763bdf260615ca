/*
 * Abstract collection value node that pairs UserSearchQueryParametersModelValueNode with
 * UserSearchQueryParametersModel through the library base; it adds no members, and its protected
 * constructor limits creation to subclasses.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    
    using System;
    
    [System.SerializableAttribute()]
    public abstract class UserSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<UserSearchQueryParametersModelValueNode, UserSearchQueryParametersModel>
    {
        
        protected UserSearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
