using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
	/// Represents a value node collection of [CompanyGroupDetailModelValueNode] items.
    /// </summary>
    [Serializable]
    public class CompanyGroupDetailModelValueNodeCollectionValueNode : Generated.CompanyGroupDetailModelValueNodeCollectionValueNodeGenerated
    {
    }
}
