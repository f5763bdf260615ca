/*
 * Base validator for UserSearchQueryResultSetModel whose OnValidate accepts every model; its
 * protected constructor leaves instances to subclasses.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    
    using System;
    
    [System.SerializableAttribute()]
    public abstract class UserSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<UserSearchQueryResultSetModel>
    {
        
        /// <summary>
        /// Returns true without reading node, so any input passes, null included.
        /// </summary>
        protected override bool OnValidate(UserSearchQueryResultSetModel node)
        {
            bool blnIsValid = true;
            return blnIsValid;
        }
        
        protected UserSearchQueryResultSetModelValidatorGenerated()
        {
        }
    }
}
