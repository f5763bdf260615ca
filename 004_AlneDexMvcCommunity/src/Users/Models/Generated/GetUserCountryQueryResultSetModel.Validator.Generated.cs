/*
 * Holds the validation rule for the user-country model. OnValidate begins with true and returns it
 * untouched, so every GetUserCountryQueryResultSetModel passes, including null. A derived
 * validator can override the method again to add real checks.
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
    public abstract class GetUserCountryQueryResultSetModelValidatorGenerated : NodeValidator<GetUserCountryQueryResultSetModel>
    {
        
        protected override bool OnValidate(GetUserCountryQueryResultSetModel node)
        {
            var result = true;
            
            return result;
        }
    }
}
