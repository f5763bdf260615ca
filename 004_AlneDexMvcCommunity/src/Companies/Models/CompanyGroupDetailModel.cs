using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
	/// Represents a model for entity [CompanyGroupDetail].
    /// </summary>
    [Serializable]
    public class CompanyGroupDetailModel : Generated.CompanyGroupDetailModelGenerated
    {
    }
}
