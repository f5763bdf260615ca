using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidators;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
	/// Validator for <see cref="CompanyGroupDetailModel" />.
	/// </summary>
    [Serializable]
    public class CompanyGroupDetailModelValidator : Generated.CompanyGroupDetailModelValidatorGenerated
    {
    }
}
