using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.ReferenceData.GlobalIds;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// C#
    /// </summary>
    [Serializable]
    public class GeneralConfigurationModel : AlneDex.Mvc.Community.Common.Models.Generated.GeneralConfigurationModelGenerated
    {
    }
}
