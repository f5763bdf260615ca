/*
 * Base validator for UserSearchQueryParametersModel whose OnValidate accepts every model; its
 * protected constructor leaves instances to subclasses.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    
    using System;
    
    [System.SerializableAttribute()]
    public abstract class UserSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<UserSearchQueryParametersModel>
    {
        
        /// <summary>
        /// Returns true without reading node, so any input passes, null included.
        /// </summary>
        protected override bool OnValidate(UserSearchQueryParametersModel node)
        {
            bool blnIsValid = true;
            return blnIsValid;
        }
        
        protected UserSearchQueryParametersModelValidatorGenerated()
        {
        }
    }
}
