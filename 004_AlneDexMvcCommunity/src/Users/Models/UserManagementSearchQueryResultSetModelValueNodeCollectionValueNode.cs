/*
 * Concrete, empty collection value node for UserManagementSearchQueryResultSetModel. All of its
 * behavior comes from the generated base class, and members added here extend it without editing
 * the generated file.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.ReferenceData.Models.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.CustomValidators;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.ConfigurationService;
using Fenlalio.CommonLibrary.MvcLib.SessionLib;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserManagementSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.UserManagementSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        
    }
    
    
}
