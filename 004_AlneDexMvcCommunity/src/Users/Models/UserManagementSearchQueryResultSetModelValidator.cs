/*
 * Concrete, empty validator for UserManagementSearchQueryResultSetModel. All of its behavior is
 * inherited from the generated validator base, so rules added here extend that base without
 * editing the generated file.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.ReferenceData.Models.ReferenceData;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.CustomValidators;
using Fenlalio.CommonLibrary.Services.Contracts.ConfigurationService;
using Fenlalio.CommonLibrary.MvcLib.SessionLib;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserManagementSearchQueryResultSetModelValidator : Generated.UserManagementSearchQueryResultSetModelValidatorGenerated
    {
        
    }
    
    
}
