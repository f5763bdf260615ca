using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.ReferenceData.GlobalIds;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// C#
    /// </summary>
    [Serializable]
    public class FileBaseConfigurationsModelCollection : AlneDex.Mvc.Community.Common.Models.Generated.FileBaseConfigurationsModelCollectionGenerated 
    {
    }
}
