using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Reflection;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelUtility;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Specific value node class for SkinManagementBulkActionModelValueNodeCollectionValueNode.
    /// </summary>
    [global::System.Serializable]
    public class SkinManagementBulkActionModelValueNodeCollectionValueNode : SkinManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
    }
}
