/*
 * Concrete validator attached by the search view model's generated constructor; it adds no rules,
 * so the generated OnValidate applies and accepts every model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyDataSearchViewModelValidator : CompanyDataSearchViewModelValidatorGenerated
    {        
    }
}
