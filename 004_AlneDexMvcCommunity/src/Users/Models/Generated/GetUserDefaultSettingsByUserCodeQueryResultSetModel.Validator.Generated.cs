/*
 * Holds the validation rule for the default-settings model. OnValidate sets result to true and
 * returns it without examining the node, so every
 * GetUserDefaultSettingsByUserCodeQueryResultSetModel passes, including null. A derived validator
 * may override it to add checks.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Extensions;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetUserDefaultSettingsByUserCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetUserDefaultSettingsByUserCodeQueryResultSetModel>
    {
        
        protected override bool OnValidate(GetUserDefaultSettingsByUserCodeQueryResultSetModel node)
        {
            var result = true;
            
            return result;
        }
    }
}
