/*
 * Abstract node base typed on UserSearchQueryParametersModel that adds no members; its protected
 * constructor leaves creation to subclasses.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    
    using System;
    
    [System.SerializableAttribute()]
    public abstract class UserSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserSearchQueryParametersModel>
    {
        
        protected UserSearchQueryParametersModelCollectionGenerated()
        {
        }
    }
}
