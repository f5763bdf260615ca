using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
	/// Represents a collection of [CompanyGroupDetailModel] items.
    /// </summary>
    [Serializable]
    public class CompanyGroupDetailModelCollection : Generated.CompanyGroupDetailModelCollectionGenerated
    {
    }
}
