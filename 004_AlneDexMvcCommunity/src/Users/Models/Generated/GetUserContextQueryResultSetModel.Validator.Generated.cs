/*
 * Holds the validation rule for the user-context model. OnValidate starts with true and returns it
 * unchanged, so any GetUserContextQueryResultSetModel passes, and so does null. OnValidate is an
 * unsealed override, so a derived validator can override it again to add checks.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Extensions;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetUserContextQueryResultSetModelValidatorGenerated : NodeValidator<GetUserContextQueryResultSetModel>
    {
        
        protected override bool OnValidate(GetUserContextQueryResultSetModel node)
        {
            var result = true;
            
            return result;
        }
    }
}
